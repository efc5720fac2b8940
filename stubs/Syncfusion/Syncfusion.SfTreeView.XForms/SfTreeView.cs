// Stands in for Syncfusion.XForms.TreeView.SfTreeView (Syncfusion.SfTreeView.XForms): a ContentView that builds nodes from ItemsSource
// and each item's ChildPropertyName collection, realises ItemTemplate for every shown node (indented by level) and expands or
// collapses a node when its row is tapped (NodeExpanded), raising ItemTapped; QueryNodeSize may set a row's height.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Syncfusion.TreeView.Engine;
using Xamarin.Forms;

namespace Syncfusion.TreeView.Engine
{
    public enum AutoExpandMode { None, AllNodesExpanded }

    public class TreeViewNode
    {
        public object Content { get; internal set; }
        public int Level { get; internal set; }
        public bool IsExpanded { get; internal set; }
        public List<TreeViewNode> ChildNodes { get; } = new List<TreeViewNode>();
        public bool HasChildNodes => ChildNodes.Count > 0;
    }
}

namespace Syncfusion.XForms.TreeView
{
    public class ItemTappedEventArgs : EventArgs
    {
        public TreeViewNode Node { get; set; }
    }

    public class NodeExpandedCollapsedEventArgs : EventArgs
    {
        public TreeViewNode Node { get; set; }
    }

    public class QueryNodeSizeEventArgs : EventArgs
    {
        /// <summary>
        /// GetActualNodeHeight only reads this view's HeightRequest in this stub, giving -1 when
        /// none was set, whereas Syncfusion's SfTreeView measures the node's content to find its
        /// height.
        /// </summary>
        internal View View;
        public TreeViewNode Node { get; set; }
        public double Height { get; set; }
        public bool Handled { get; set; }
        /// <summary>The height the row's content asks for (-1: as tall as its content).</summary>
        public double GetActualNodeHeight() => View?.HeightRequest ?? -1;
    }

    public class SfTreeView : ContentView
    {
        readonly StackLayout rows = new StackLayout { Spacing = 0 };
        List<TreeViewNode> nodes = new List<TreeViewNode>();
        IEnumerable itemsSource;
        AutoExpandMode autoExpandMode;

        public SfTreeView() => Content = new ScrollView { Content = rows };

        public event EventHandler<ItemTappedEventArgs> ItemTapped;
        public event EventHandler<NodeExpandedCollapsedEventArgs> NodeExpanded;
        public event EventHandler<QueryNodeSizeEventArgs> QueryNodeSize;

        public DataTemplate ItemTemplate { get; set; }
        public string ChildPropertyName { get; set; }
        public double ItemHeight { get; set; } = 40;
        public double Indentation { get; set; } = 40;
        /// <summary>
        /// ExpanderWidth and SelectionBackgroundColor are only stored in this stub, which draws no
        /// expander icon and no selection highlight, unlike Syncfusion's SfTreeView, which uses
        /// them for both.
        /// </summary>
        public double ExpanderWidth { get; set; }
        public Color SelectionBackgroundColor { get; set; }

        public AutoExpandMode AutoExpandMode { get => autoExpandMode; set { autoExpandMode = value; Build(); } }
        public IEnumerable ItemsSource { get => itemsSource; set { itemsSource = value; Build(); } }

        public void ExpandNode(TreeViewNode node)
        {
            if (node.IsExpanded || !node.HasChildNodes) return;
            node.IsExpanded = true;
            Render();
            NodeExpanded?.Invoke(this, new NodeExpandedCollapsedEventArgs { Node = node });
        }

        List<TreeViewNode> MakeNodes(IEnumerable items, int level) => items?.Cast<object>().Select(item =>
        {
            var node = new TreeViewNode { Content = item, Level = level, IsExpanded = autoExpandMode == AutoExpandMode.AllNodesExpanded };
            var children = string.IsNullOrEmpty(ChildPropertyName) ? null : item?.GetType().GetProperty(ChildPropertyName)?.GetValue(item) as IEnumerable;
            node.ChildNodes.AddRange(MakeNodes(children, level + 1));
            return node;
        }).ToList() ?? new List<TreeViewNode>();

        void Build()
        {
            nodes = MakeNodes(itemsSource, 0);
            Render();
        }

        void Render()
        {
            rows.Children.Clear();
            void Add(IEnumerable<TreeViewNode> list)
            {
                foreach (var node in list)
                {
                    rows.Children.Add(Row(node));
                    if (node.IsExpanded) Add(node.ChildNodes);
                }
            }
            Add(nodes);
        }

        View Row(TreeViewNode node)
        {
            var content = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(node.Content, this).CreateContent() : ItemTemplate?.CreateContent();
            if (content is BindableObject bindable) bindable.BindingContext = node.Content;
            var view = content is ViewCell cell ? cell.View : content as View ?? new Label { Text = node.Content?.ToString() };
            view.BindingContext = node.Content;
            var args = new QueryNodeSizeEventArgs { Node = node, Height = ItemHeight, View = view };
            QueryNodeSize?.Invoke(this, args);
            var row = new ContentView { Content = view, Padding = new Thickness(node.Level * Indentation, 0, 0, 0), HeightRequest = args.Handled ? args.Height : ItemHeight };
            row.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    if (node.HasChildNodes)
                    {
                        if (node.IsExpanded) { node.IsExpanded = false; Render(); }
                        else ExpandNode(node);
                    }
                    ItemTapped?.Invoke(this, new ItemTappedEventArgs { Node = node });
                })
            });
            return row;
        }
    }
}
