namespace PELDEBEX.Business
{
    /// <summary>
    /// A record that a panel lists.
    /// </summary>
    public interface IEntityItem
    {
    }
}

namespace PELDEBEX.Client.Framework.Business
{
    /// <summary>
    /// The relation under which a panel's records hang from their parent entity.
    /// </summary>
    public enum EntityRelationType
    {
    }
}

namespace PELDEBEX.Client.Framework.Entity.EntityPanel.Types
{
    /// <summary>
    /// The kind of item that a panel's content filter selects by.
    /// </summary>
    public enum ItemType
    {
    }
}

namespace PELDEBEX.Client.Framework.Entity.EntityPanel.Framework
{
    /// <summary>
    /// The menus that a panel offers.
    /// </summary>
    public class PanelMenus
    {
    }
}

namespace PELDEBEX.Client.Framework.Main.BusinessPanel
{
    /// <summary>
    /// A button of the item toolbar whose enabled state a panel reports.
    /// </summary>
    public enum ItemButtonType
    {
    }
}

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// The type of entity that a panel holds.
    /// </summary>
    public enum EntityType
    {
    }

    /// <summary>
    /// The query item that bounds a panel's content filter.
    /// </summary>
    public class Item
    {
    }
}

namespace PELDEBEX.LogCollection
{
}
