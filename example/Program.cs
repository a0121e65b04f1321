/*
 * Builds a handler for each of the two panel event signatures as a lambda and invokes each one
 * directly with sample arguments, printing what it receives. The sender and panel arguments stay
 * null because neither handler reads them.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.Business;
using PELDEBEX.Client.Entity;
using PELDEBEX.Client.Framework.Entity.EntityPanel.Types;
using PELDEBEX.Client.Framework.Main.BusinessPanel;
using PELDEBEX.ServerCluster.Object;

/// <summary>
/// Plays the hosting tab page: subscribes handlers of both event signatures and raises them as a
/// panel's selection would arrive.
/// </summary>
internal static class Program
{
    /// <summary>
    /// Empty record type, so the sample can create distinct IEntityItem instances for the selection
    /// and the parent.
    /// </summary>
    private class Record : IEntityItem
    {
    }

    private static void Main()
    {
        MultiEntityEventHandler selectionChanged = (sender, panel, entities, parentEntity, contentType, item) =>
            Console.WriteLine($"Selection: {entities.Count} entities under parent {parentEntity}");
        ItemStateEventHandler itemStateChanged = (sender, panel, itemStates) =>
        {
            foreach (KeyValuePair<ItemButtonType, bool> state in itemStates)
            {
                Console.WriteLine($"Button {state.Key}: {(state.Value ? "enabled" : "disabled")}");
            }
        };

        // Two records make the printed count 2. default(ItemType) is 0 even though the enum names
        // no member.
        selectionChanged(null, null, new List<IEntityItem> { new Record(), new Record() }, new Record(), default(ItemType), new Item());
        itemStateChanged(null, null, new Dictionary<ItemButtonType, bool> { { (ItemButtonType)0, true }, { (ItemButtonType)1, false } });
    }
}
