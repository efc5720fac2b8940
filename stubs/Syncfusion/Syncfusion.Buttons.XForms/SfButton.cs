// Stands in for Syncfusion.XForms.Buttons.SfButton (Syncfusion.Buttons.XForms): a Xamarin.Forms Button (text, icon, Clicked, Command)
// that may carry a custom Content view instead of its text.
using Syncfusion.XForms.Graphics;
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    /// <summary>
    /// Only Left exists in this Alignment, unlike Syncfusion's, which also has Right, Top and
    /// Bottom. ShowIcon, the alignments, BackgroundGradient and Content are only stored, because a
    /// plain Xamarin.Forms Button draws none of them, while Syncfusion's SfButton shows its Content
    /// and gradient.
    /// </summary>
    public enum Alignment { Left }

    public class SfButton : Button
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(SfButton), null,
            propertyChanged: (b, o, n) => { if (n is View v) { v.Parent = (Element)b; SetInheritedBindingContext(v, ((BindableObject)b).BindingContext); } });
        public static readonly BindableProperty ShowIconProperty = BindableProperty.Create(nameof(ShowIcon), typeof(bool), typeof(SfButton), false);
        public static readonly BindableProperty ImageAlignmentProperty = BindableProperty.Create(nameof(ImageAlignment), typeof(Alignment), typeof(SfButton), Alignment.Left);
        public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create(nameof(HorizontalTextAlignment), typeof(TextAlignment), typeof(SfButton), TextAlignment.Center);
        public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create(nameof(VerticalTextAlignment), typeof(TextAlignment), typeof(SfButton), TextAlignment.Center);
        public static readonly BindableProperty BackgroundGradientProperty = BindableProperty.Create(nameof(BackgroundGradient), typeof(SfLinearGradientBrush), typeof(SfButton), null);

        /// <summary>The view shown in place of the text; it is this button's child and shares its binding context.</summary>
        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
        public bool ShowIcon { get => (bool)GetValue(ShowIconProperty); set => SetValue(ShowIconProperty, value); }
        public Alignment ImageAlignment { get => (Alignment)GetValue(ImageAlignmentProperty); set => SetValue(ImageAlignmentProperty, value); }
        public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
        public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
        public bool IsClippedToBounds { get; set; }
        public SfLinearGradientBrush BackgroundGradient { get => (SfLinearGradientBrush)GetValue(BackgroundGradientProperty); set => SetValue(BackgroundGradientProperty, value); }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (Content != null) SetInheritedBindingContext(Content, BindingContext);
        }
    }
}
