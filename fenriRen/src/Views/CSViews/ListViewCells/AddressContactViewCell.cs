/*
 * Builds a contact row with a type icon in a narrow left column and a vertical stack of name,
 * organization, department and position on the right, all bound to the row's item. Sizes depend on
 * a font size read from app preferences once, in the constructor, so a later change to that
 * setting affects only cells created afterwards. A value of zero keeps the label defaults and a
 * 15-unit icon column. Any other value is applied to all four labels and sets the icon height and
 * icon column width to fontSize + 3. Both branches pass a column layout to EditGrid and place the
 * same two stacks in it.
 */
using fenriRen.BaseElements;
using fenriRen.EditElements;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace fenriRen.Views.CSViews.ListViewCells
{
	class AddressContactViewCell: ViewCell
	{
        public AddressContactViewCell()
        {
            // Preferences.Get returns the default 0 when no "fontSize" value is stored, and 0
            // selects the base-font layout below.
            var fontSize = Preferences.Get("fontSize", 0);
            var name = new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontAttributes=FontAttributes.Bold
            };
            var type = new Image
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(1, 3, 0, 0)
            };
            name.SetBinding(Label.TextProperty, "Name");
            type.SetBinding(Image.SourceProperty, "AddressContactIcon");
           
            var organization=new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize=12
            };
            organization.SetBinding(Label.TextProperty, "AddressName");
            var department=new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize=12
            };
            department.SetBinding(Label.TextProperty, "DepartmentName");
            // Department is hidden when DepartmentIsntEmpty is false, so an empty department takes
            // no space in the vertical stack.
            department.SetBinding(VisualElement.IsVisibleProperty, "DepartmentIsntEmpty");
            var position=new BaseLabel
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                FontSize = 12
            };
            position.SetBinding(Label.TextProperty, "PositionName");
            // Same rule for position: PositionIsntEmpty controls whether the line takes space.
            position.SetBinding(VisualElement.IsVisibleProperty, "PositionIsntEmpty");
       
            // Zero is the only value that keeps the sizes set in the initializers (12 for the
            // detail labels).
            if (fontSize == 0)//base font
            {

                    // Two column widths are passed with GridDefinition.Column: 15 units for the
                    // icon and a star width for the text.
                    View = new EditGrid(GridDefinition.Column,
                            new[]
                            {
                                new GridLength(15),
                                GridLength.Star
                            })
                        {
                            // Row spacing is set to zero only in this branch; the sized branch
                            // leaves the grid's default.
                            RowSpacing = 0,
                            Children =
                            {
                                {
                                    new StackLayout
                                    {
                                        // The icon is the only child of the left stack, so it sits
                                        // at the top of column 0.
                                        Orientation=StackOrientation.Vertical,
                                        Children =
                                        {
                                            type
                                            
                                        }
                                    },0,0
                                },
                                {
                                    new StackLayout
                                    {
                                        Orientation =StackOrientation.Vertical,
                                        Children =
                                        {
                                            name,
                                            organization,
                                            department,
                                            position
                                        }
                                    },1,0
                                }

                            }
                        };

            }
            else
            { 
                    // For example, a stored 14 makes all four labels size 14, overriding the 12
                    // set on the detail labels, and the name keeps its bold attribute.
                    name.FontSize = fontSize;
                    organization.FontSize = fontSize;
                    department.FontSize = fontSize;
                    position.FontSize = fontSize;
                    // With 14, the icon is requested at 17 units high, slightly taller than the
                    // text.
                    type.HeightRequest = fontSize + 3;
                    type.HeightRequest = fontSize + 3;
                    // The icon column uses the same fontSize + 3 width (17 for 14), so the column
                    // matches the icon height.
                    View = new EditGrid(GridDefinition.Column,
                            new[]
                            {
                                new GridLength(fontSize+3),//icon width+3
                                GridLength.Star//all other
                            })
                    {
                        Children =
                        {
                            {
                                new StackLayout
                                {
                                    Orientation=StackOrientation.Vertical,
                                    Children =
                                    {
                                        type

                                    }
                                },0,0
                            },

                             {
                                new StackLayout
                                {
                                    Orientation =StackOrientation.Vertical,
                                    Children =
                                    {
                                        name,
                                        organization,
                                        department,
                                        position
                                    }
                                },1,0
                            }
                        }
                    };
            }
        }
    }   
}
