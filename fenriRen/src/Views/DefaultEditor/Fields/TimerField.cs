using fenriRen.BaseElements;
using Xamarin.Forms;

namespace fenriRen.Views.DefaultEditor.Fields
{
    /// <summary>
    /// Stopwatch row: the running time and the images to pause and to stop it; the owning page
    /// counts the time and decides what the images do.
    /// </summary>
    public class TimerField : Grid
    {
        public readonly BaseLabel TimeLabel = new BaseLabel { Text = "00:00:00", FontSize = 28, HorizontalTextAlignment = TextAlignment.Center, VerticalOptions = LayoutOptions.Center };
        public readonly Image StartBreakImage = new Image { Source = "pause.png", HeightRequest = 30, WidthRequest = 30 };
        public readonly Image StopImage = new Image { Source = "stop.png", HeightRequest = 30, WidthRequest = 30 };

        public TimerField()
        {
            Padding = new Thickness(10, 5, 10, 5);
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Children.Add(StartBreakImage, 0, 0);
            Children.Add(TimeLabel, 1, 0);
            Children.Add(StopImage, 2, 0);
        }
    }
}
