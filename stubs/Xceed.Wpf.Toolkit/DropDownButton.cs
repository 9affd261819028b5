// Stand-in for Xceed's DropDownButton (Extended.Wpf.Toolkit, not served here): a button-like
// content control that opens its DropDownContent in a popup when clicked.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    public class DropDownButton : ContentControl
    {
        public static readonly DependencyProperty DropDownContentProperty =
            DependencyProperty.Register(nameof(DropDownContent), typeof(object), typeof(DropDownButton));

        private readonly Popup popup = new Popup { StaysOpen = false };

        public DropDownButton()
        {
            popup.AddHandler(MenuItem.ClickEvent, new RoutedEventHandler((sender, e) => popup.IsOpen = false));
        }

        public object DropDownContent
        {
            get => GetValue(DropDownContentProperty);
            set => SetValue(DropDownContentProperty, value);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            popup.PlacementTarget = this;
            // The popup child is built once, so later DropDownContent changes never show, unlike
            // the toolkit control, which binds its popup to it.
            if (popup.Child == null)
                popup.Child = new Border { Child = DropDownContent as UIElement, Background = SystemColors.MenuBrush };
            popup.IsOpen = true;
        }
    }
}
