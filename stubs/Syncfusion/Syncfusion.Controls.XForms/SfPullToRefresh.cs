// Stands in for Syncfusion.SfPullToRefresh.XForms.SfPullToRefresh: a ContentView hosting its PullableContent; a downward swipe
// on it (its SwipeGestureRecognizer) is the pull and raises Refreshing.
using System;
using Xamarin.Forms;

namespace Syncfusion.SfPullToRefresh.XForms
{
    public enum TransitionType { Push }

    public class SfPullToRefresh : ContentView
    {
        public SfPullToRefresh()
        {
            var pull = new SwipeGestureRecognizer { Direction = SwipeDirection.Down };
            pull.Swiped += (s, e) =>
            {
                IsRefreshing = true;
                Refreshing?.Invoke(this, EventArgs.Empty);
            };
            GestureRecognizers.Add(pull);
        }

        public event EventHandler Refreshing;

        public View PullableContent { get => Content; set => Content = value; }
        public bool IsRefreshing { get; set; }
        public double RefreshContentHeight { get; set; }
        public double RefreshContentWidth { get; set; }
        public double PullingThreshold { get; set; }
        public TransitionType TransitionMode { get; set; }
    }
}
