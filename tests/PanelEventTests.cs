/*
 * Each test captures what a handler lambda receives in locals, invokes the delegate directly, then
 * asserts the values. Assert.Same checks reference identity, so the handler must get the very
 * instances passed in, not copies.
 */
using System.Collections.Generic;
using PELDEBEX.Business;
using PELDEBEX.Client.Framework.Entity.EntityPanel.Types;
using PELDEBEX.Client.Framework.Main.BusinessPanel;
using PELDEBEX.ServerCluster.Object;
using Xunit;

namespace PELDEBEX.Client.Entity.Tests
{
    /// <summary>
    /// A host's handlers receive what a panel raises through the two event signatures.
    /// </summary>
    public class PanelEventTests
    {
        private class Record : IEntityItem
        {
        }

        [Fact]
        public void MultiEntityHandlerReceivesSelectionAndFilter()
        {
            IEntityItem parent = new Record();
            IList<IEntityItem> selection = new List<IEntityItem> { new Record(), new Record() };
            Item item = new Item();
            // Locals start null so the reference assertions fail if the lambda never assigns them.
            IList<IEntityItem> received = null;
            IEntityItem receivedParent = null;
            // This sentinel of -1 differs from the 2 passed below, so the equality check shows
            // that contentType was actually written.
            ItemType receivedType = (ItemType)(-1);
            Item receivedItem = null;
            MultiEntityEventHandler handler = (sender, panel, entities, parentEntity, contentType, filterItem) =>
            {
                received = entities;
                receivedParent = parentEntity;
                receivedType = contentType;
                receivedItem = filterItem;
            };

            // An enum cast accepts a value that names no member, so 2 can be passed although
            // ItemType declares none.
            handler(this, null, selection, parent, (ItemType)2, item);

            Assert.Same(selection, received);
            Assert.Same(parent, receivedParent);
            Assert.Equal((ItemType)2, receivedType);
            Assert.Same(item, receivedItem);
        }

        [Fact]
        public void ItemStateHandlerReceivesButtonStates()
        {
            // Keys 0 and 1 must differ, because the initializer adds each pair and a repeated key
            // would throw.
            var states = new Dictionary<ItemButtonType, bool> { { (ItemButtonType)0, true }, { (ItemButtonType)1, false } };
            IDictionary<ItemButtonType, bool> received = null;
            ItemStateEventHandler handler = (sender, panel, itemStates) => received = itemStates;

            handler(this, null, states);

            Assert.Same(states, received);
        }
    }
}
