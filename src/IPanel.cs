/*
 * Declares the contracts for a two-pane entity browser. IMultiPanel holds a left and a right
 * ISinglePanel and offers load, switch and select calls that take no side argument. It declares
 * several events with the same names and delegates as ISinglePanel. Each ISinglePanel keeps a
 * parent entity with its relation, the item types it shows, defaults for child panels and its
 * current selection. Its changes are reported through two delegates that name the panel they came
 * from.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PELDEBEX.Business;
using PELDEBEX.Client.Framework.Entity.EntityPanel;
using PELDEBEX.Client.Framework.Entity.EntityPanel.Types;
using PELDEBEX.Client.Framework.Business;
using PELDEBEX.Client.Framework.Main.BusinessPanel;
using PELDEBEX.ServerCluster.Object;
using PELDEBEX.LogCollection;
using PELDEBEX.Client.Framework.Entity.EntityPanel.Framework;
namespace PELDEBEX.Client.Entity
{
    public interface IMultiPanel : IDisposable
    {
        /// <summary>
        /// Uses plain EventHandler, so unlike the other events it carries no panel or entity data.
        /// </summary>
        event EventHandler FullyPainted;

        /// <summary>
        /// 选择Item种类发生变化后，各panel选中项的变化
        /// </summary>
        event MultiEntityEventHandler SelectedEntitiesChanged;

        /// <summary>
        /// Declared with the same name and delegate on ISinglePanel.
        /// </summary>
        event MultiEntityEventHandler CheckedEntitiesChangedEvent;

        /// <summary>
        /// 双击Panel中的Entity
        /// </summary>
        event MultiEntityEventHandler DoubleClickEntity;

        event MultiEntityEventHandler JumpToEntity;

        event ItemStateEventHandler ItemStateChanged;

        event MultiEntityEventHandler PanelReceiveFocus;

        /// <summary>
        /// 当前panel是否为可见
        /// </summary>
        /// <param name="panel">待确定的panel</param>
        bool IfVisible(ISinglePanel panel);

        /// <summary>
        /// Get-only, so callers can reach each side's panel through this interface but cannot
        /// replace it.
        /// </summary>
        ISinglePanel LeftPanel { get; }

        ISinglePanel RightPanel { get; }

        PELDEBEX.ServerCluster.Object.EntityType PanelEntityType { get; }

        /// <summary>
        /// 加载两个面板的子项
        /// </summary>
        /// <param name="parentEntity"> 父项 </param>
        void LoadItems(IEntityItem parentEntity);

        /// <summary>
        /// Takes no parent, unlike LoadItems, so what gets reloaded depends on state the
        /// implementer keeps.
        /// </summary>
        void ReloadItems();

        /// <summary>
        /// 切换选择中的Items
        /// </summary>
        void SwitchItems(IEntityItem entity);

        /// <summary>
        /// 更改 存储内容的 集合筛选条件
        /// </summary>
        /// <param name="entities">新的可选对象集合</param>
        /// <param name="contentType">筛选边界类型</param>
        /// <param name="item">筛选边界查询项</param>
        void SelectItems(IList<IEntityItem> entities, ItemType contentType, ServerCluster.Object.Item item);

        /// <summary>
        /// Returns bool, while ISinglePanel.ClickItem returns void. The tag is an untyped object
        /// that the implementer must interpret.
        /// </summary>
        bool ClickItem(Object itemTag);

        void FocusPanel();

        void SetWidth();

        /// <summary>
        /// 更新界面发出事件
        /// </summary>
        void RaiseItemStateChanged();


        /// <summary>
        /// Lets callers fire the selection event on demand instead of waiting for a selection
        /// change.
        /// </summary>
        void RaiseSelectedEntitiesChanged();
    }

    /// <summary>
    /// One pane of the browser, showing the children of ParentEntity.
    /// </summary>
    public interface ISinglePanel : IDisposable
    {
        event MultiEntityEventHandler SelectedEntitiesChanged;

        event MultiEntityEventHandler OpenEntities;

        event MultiEntityEventHandler DeleteEntities;

        event MultiEntityEventHandler PanelReceiveFocus;

        event MultiEntityEventHandler DoubleClickEntity;

        event ItemStateEventHandler ItemStateChanged;

        event MultiEntityEventHandler CheckedEntitiesChangedEvent;

        /// <summary>
        /// Get-only. Together with ParentRelation it matches the pair passed to LoadItems.
        /// </summary>
        IEntityItem ParentEntity { get; }

        EntityRelationType ParentRelation { get; }

        EntityType PanelEntityType
        {
            get;
        }

        /// <summary>
        /// 当前面板可用的菜单
        /// </summary>
        PanelMenus PanelMenus
        {
            get;
        }

        /// <summary>
        /// Settable, unlike most members, so the containing panel can assign the Left or Right
        /// side.
        /// </summary>
        PanelLocation PanelLocation
        {
            get;
            set;
        }

        /// <summary>
        /// The item types the panel may show. SelectItems' contentType argument is one of these
        /// kinds.
        /// </summary>
        IList<ItemType> PanelContentItems
        {
            get;
        }

        /// <summary>
        /// 默认的子面板中的对象（用于SelectEntity函数等）
        /// </summary>
        IDictionary<EntityType, IList<EntityRelationType>> ChildPanelRelations
        {
            // Maps each child entity type to the relation types allowed for it. The two default
            // properties below pick one type and relation.
            get;
        }

        EntityType ChildPanelDefaultEntityType
        {
            get;
        }

        EntityRelationType ChildPanelDefaultRelationType
        {
            get;
        }

        /// <summary>
        /// Get-only. It reflects the current selection rather than setting it.
        /// </summary>
        IList<IEntityItem> SelectedEntities
        {
            get;
        }

        /// <summary>
        /// Settable display switch. EnableDisable changes the disabled state of specific ids of one
        /// entity type.
        /// </summary>
        bool IsShowDisabled
        {
            get;
            set;
        }

        /// <summary>
        /// 更新显示Disabled与否
        /// </summary>
        void EnableDisable(EntityType entityType, IList<Guid> ids, bool ifDisable);

        /// <summary>
        /// 加载panel的子项
        /// </summary>
        /// <param name="parentEntity"> 父项 </param>
        void LoadItems(IEntityItem parentEntity, EntityRelationType parentRelation);

        /// <summary>
        /// 更改 存储内容的 集合筛选条件
        /// </summary>
        /// <param name="entities">新的可选对象集合</param>
        /// <param name="contentType">筛选边界类型</param>
        /// <param name="item">筛选边界查询项</param>
        void SelectItems(IList<IEntityItem> entities, ItemType contentType, ServerCluster.Object.Item item);

        void ClickItem(Object itemTag);

        /// <summary>
        /// Takes a single entity, while the DeleteEntities event carries a list.
        /// </summary>
        void DeleteItem(IEntityItem entity);

        /// <summary>
        /// 更新界面, 外界可用判断选中的IEntities 是否能进行特定的操作
        /// </summary>
        /// <param name="ifRaiseEvent"> 是否会发出ItemStateChangedEvent 事件 </param>
        void SetButtons(bool ifRaiseEvent);

        /// <summary>
        /// 更新界面, 外界可用判断选中的IEntities 是否能进行特定的操作
        /// </summary>
        void RaiseItemStateChanged();

        /// <summary>
        /// Lets callers fire SelectedEntitiesChanged without changing the selection.
        /// </summary>
        void RaiseSelectedEntitiesChanged();
    }
    /// <summary>
    /// Tab页中的面板容器，管理其中对面板的操作
    /// </summary>
    public interface ITabPanel : IDisposable
    {
        /// <summary>
        /// 检查指定的panel是否属于该tab页
        /// </summary>
        bool ifVisible(IMultiPanel panel);
    }
    /// <summary>
    /// Reports, for the given panel, a bool per ItemButtonType, such as whether an action is
    /// currently possible.
    /// </summary>
    public delegate void ItemStateEventHandler(object sender, ISinglePanel panel, IDictionary<PELDEBEX.Client.Framework.Main.BusinessPanel.ItemButtonType, bool> itemStates);
    /// <summary>
    /// Carries the originating ISinglePanel besides sender, so listeners can tell which side raised
    /// it, along with the parent, content type and filter item.
    /// </summary>
    public delegate void MultiEntityEventHandler(object sender, ISinglePanel panel, IList<IEntityItem> entities, IEntityItem parentEntity, ItemType contentType, Item item);

    /// <summary>
    /// Values assigned through ISinglePanel.PanelLocation.
    /// </summary>
    public enum PanelLocation
    {
        Left,//在平面中的左侧
        Right//在平面中的右侧
    }
}
