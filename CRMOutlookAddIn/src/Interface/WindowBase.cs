/*
 * Base class for WPF windows that build controls and bindings in code and keep track of them so
 * they can be torn down later. Content must be a Grid, and CustomGrid and LoadGrid must be
 * assigned, before CreateLoadScreen, SetLock or MultiSelectComboBox run. The CreateBinding
 * overloads and MultiSelectComboBox record every bound object, overlay TextBlock and multi-select
 * combo box in private lists. ClearItems walks those lists to remove the overlays, clear the
 * bindings and empty the combo boxes. A multi-select combo box is a ComboBox filled with
 * CheckBoxes, and its summary text is drawn by an overlay TextBlock that SetText trims to width.
 */
using CRMOutlookAddIn.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using WPFSpark;

namespace CRMOutlookAddIn.Interface
{
    public abstract class WindowBase : Window
    {
        /// <summary>
        /// Receives the overlay TextBlocks from MultiSelectComboBox. These take the combo box's
        /// margin, so they line up only if this grid lays out its children in the same space as the
        /// combo boxes.
        /// </summary>
        public Grid CustomGrid;

        /// <summary>
        /// Target of the background, logo and progress bar built by CreateLoadScreen; SetLoadScreen
        /// shows or hides all of it at once.
        /// </summary>
        public Grid LoadGrid;
        
        /// <summary>
        /// One-shot setting. The next CreateBinding call with a path and mode attaches this
        /// converter, switches the trigger to LostFocus and resets the field to null. The ItemField
        /// overload ignores it, so it stays pending until such a call.
        /// </summary>
        public IValueConverter BindingConverter;

        /// <summary>
        /// One-shot like BindingConverter: the next path-based binding adds this rule to its
        /// ValidationRules and then resets the field to null.
        /// </summary>
        public ValidationRule BindingValidation;

        /// <summary>
        /// Elements that SetLock disables at the end of every call. The list is only ever added to.
        /// </summary>
        private List<UIElement> iDisabledItems = new List<UIElement>();

        /// <summary>
        /// Overlay TextBlocks added to CustomGrid, which ClearItems removes from the grid.
        /// </summary>
        private List<UIElement> iCustomItems = new List<UIElement>();

        /// <summary>
        /// Every object that got a binding here; it may hold duplicates, which ClearItems removes
        /// with Distinct.
        /// </summary>
        private List<DependencyObject> iBindedItems = new List<DependencyObject>();

        /// <summary>
        /// Combo boxes set up by MultiSelectComboBox; ClearItems empties their Items.
        /// </summary>
        private List<ComboBox> iMultiSelects = new List<ComboBox>();

        /// <summary>
        /// Fills LoadGrid with three parts. First, a vertical gradient rectangle sized to the root
        /// Grid. Second, the logo image scaled by imageSize. Third, a WPFSpark progress bar that
        /// starts loadBarOffset below the logo and is as wide as it. Both the logo and the bar are
        /// top-aligned and placed through top margins, so their positions count from the top of the
        /// grid.
        /// </summary>
        public void CreateLoadScreen(double imageSize, int loadBarOffset)
        {
            // The cast throws unless Content is a Grid. Its Width and Height size the background,
            // and the margin maths uses Height, so both need explicit numeric values.
            var parent = (Grid)Content;
            var lgb = new LinearGradientBrush();
            lgb.EndPoint = new Point(0.5, 1);
            lgb.StartPoint = new Point(0.5, 0);
            lgb.GradientStops.Add(new GradientStop(GetColor("F3F3F3"), 0));
            lgb.GradientStops.Add(new GradientStop(Colors.White, 1));
            var rectange = new Rectangle();
            rectange.Width = parent.Width;
            rectange.Height = parent.Height;
            rectange.Margin = new Thickness(0, 0, 0, 0);
            rectange.Fill = lgb;
            LoadGrid.Children.Add(rectange);
            // The pack URI reads the logo from this assembly's resources. The bitmap's Width and
            // Height are in device-independent units; they are multiplied by imageSize and
            // truncated to int.
            var image = new BitmapImage(new Uri("pack://application:,,,/CRMOutlookAddIn;component/Resources/Images/Window/DorreNex.png"));
            int imageWidth = (int)(image.Width * imageSize);
            int imageHeight = (int)(image.Height * imageSize);
            // The logo is centred and then lifted by 40. Example: root height 400, logo height 100
            // and imageSize 1 give imageHeight 100 and imageMargin (200 - 50) - 40 = 110. With
            // loadBarOffset 10 the bar then starts at 110 + 100 + 10 = 220.
            int imageMargin = (int)((parent.Height / 2) - (imageHeight / 2)) - 40;
            int loadMargin = imageMargin + imageHeight + loadBarOffset;
            var crmImage = new System.Windows.Controls.Image();
            crmImage.Width = imageWidth;
            crmImage.Height = imageHeight;
            crmImage.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            crmImage.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            crmImage.Margin = new Thickness(0, imageMargin, 0, 0);
            crmImage.Source = image;
            LoadGrid.Children.Add(crmImage);
            var loadAnimation = new WPFSpark.FluidProgressBar();
            loadAnimation.Foreground = new SolidColorBrush(GetColor("94DAAE"));
            loadAnimation.Width = imageWidth;
            loadAnimation.Height = 40;
            loadAnimation.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            loadAnimation.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            loadAnimation.Margin = new Thickness(0, loadMargin, 0, 0);
            // Key frames, durations and delay set the timing of the bar's moving dots, which are 8
            // by 8.
            loadAnimation.KeyFrameA = 0.3;
            loadAnimation.KeyFrameB = 0.6;
            loadAnimation.DotWidth = 8;
            loadAnimation.DotHeight = 8;
            loadAnimation.TotalDuration = new Duration(TimeSpan.FromMilliseconds(1500));
            loadAnimation.DurationA = new Duration(TimeSpan.FromMilliseconds(125));
            loadAnimation.DurationB = new Duration(TimeSpan.FromMilliseconds(500));
            loadAnimation.DurationC = new Duration(TimeSpan.FromMilliseconds(125));
            loadAnimation.Delay = new Duration(TimeSpan.FromMilliseconds(95));
            LoadGrid.Children.Add(loadAnimation);
        }

        /// <summary>
        /// Only toggles LoadGrid; the controls below stay as they are, and SetLock handles enabling
        /// them.
        /// </summary>
        public void SetLoadScreen(Visibility visibility)
        {
            LoadGrid.Visibility = visibility;
        }

        /// <summary>
        /// Enables or disables each direct visual child of the root Grid. WPF turns off the
        /// descendants of a disabled element, so nested controls follow their container. An element
        /// in unlocks stays enabled only if it is one of those direct children.
        /// </summary>
        public void SetLock(Boolean value, UIElement[] unlocks = null)
        {
            // A null list means no element is exempt.
            if (unlocks == null) unlocks = new UIElement[0];
            var parent = (Grid)Content;
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = System.Windows.Media.VisualTreeHelper.GetChild(parent, i);
                if (child is UIElement)
                {
                    var element = (UIElement)child;
                    element.IsEnabled = !value;
                    foreach(var unlock in unlocks)
                    {
                        if (element == unlock) element.IsEnabled = true;
                    }
                }
            }
            // This runs after the loop, so registered items end up disabled even when value is
            // false or they appear in unlocks.
            foreach (var disabled in iDisabledItems)
            {
                disabled.IsEnabled = false;
            }            
        }

        /// <summary>
        /// The effect shows only on the next SetLock call, and no method of this class removes an
        /// item from the list.
        /// </summary>
        public void SetDisabled(UIElement item)
        {
            iDisabledItems.Add(item);
        }

        /// <summary>
        /// Parses a hex colour two characters at a time: the pairs starting at indices 0, 2 and 4
        /// are read as base-16 bytes, and the first three become red, green and blue. Example:
        /// "102030" gives 16, 32, 48. The input must have an even length, at least six digits and
        /// no leading '#'. An odd length makes the last Substring run past the end and throw, and
        /// fewer than three bytes fail at bytes[2]. Extra pairs are ignored.
        /// </summary>
        public Color GetColor(String value)
        {
            var bytes = Enumerable.Range(0, value.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(value.Substring(x, 2), 16)).ToArray();
            return Color.FromRgb(bytes[0], bytes[1], bytes[2]);
        }

        /// <summary>
        /// Makes the dictionary the combo box's item list, where each KeyValuePair shows its Key
        /// and yields its Value as SelectedValue. It then binds SelectedValue two-way to path on
        /// item through the overload below, so the property receives a dictionary value, not a key.
        /// A pending converter or validation rule goes to that SelectedValue binding, not to the
        /// item list.
        /// </summary>
        public void CreateBinding(ComboBox comboBox, Dictionary<string, object> dictionary, object item, string path)
        {
            comboBox.DisplayMemberPath = "Key";
            comboBox.SelectedValuePath = "Value";
            var binding = new Binding();
            // With no path set, the dictionary object itself becomes ItemsSource.
            binding.Source = dictionary;
            binding.Mode = BindingMode.OneWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(comboBox, ComboBox.ItemsSourceProperty, binding);
            CreateBinding(comboBox, item, path, ComboBox.SelectedValueProperty);
        }
        
        /// <summary>
        /// Shorthand for a two-way binding; it still uses up any pending converter and validation
        /// rule.
        /// </summary>
        public void CreateBinding(DependencyObject dependencyObject, object item, string path, DependencyProperty dependencyProperty)
        {
            CreateBinding(dependencyObject, item, path, dependencyProperty, BindingMode.TwoWay);
        }

        /// <summary>
        /// Binds dependencyProperty to path on item. The source is written on every change, unless
        /// a converter is pending; then it is written only when the control loses focus. The
        /// converter and rule are cleared after use, so set them again before each binding that
        /// needs them.
        /// </summary>
        public void CreateBinding(DependencyObject dependencyObject, object item, string path, DependencyProperty dependencyProperty, BindingMode bindingMode)
        {
            var binding = new Binding();
            binding.Source = item;
            binding.Path = new PropertyPath(path);
            binding.Mode = bindingMode;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            if(BindingConverter != null)
            {
                binding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
                binding.Converter = BindingConverter;
                BindingConverter = null;
            }
            if (BindingValidation != null)
            {
                binding.ValidationRules.Add(BindingValidation);
                BindingValidation = null;
            }
            BindingOperations.SetBinding(dependencyObject, dependencyProperty, binding);
            // Recorded so that ClearItems can remove this binding later.
            iBindedItems.Add(dependencyObject);
        }

        /// <summary>
        /// Binds a control to an ItemField according to the control kind. GroupBox binds Header,
        /// and Label, CheckBox and Button bind Content, all one-way from the field's Label. TextBox
        /// is the only two-way case, binding Text to the field's Text. BindingConverter and
        /// BindingValidation are not used here. A BindingType the switch does not handle leaves
        /// dependencyProperty null, so SetBinding throws.
        /// </summary>
        public void CreateBinding(DependencyObject dependencyObject, ItemField itemField, BindingType bindingType)
        {
            PropertyPath propertyPath = null;
            BindingMode bindingMode = BindingMode.Default;
            DependencyProperty dependencyProperty = null;            
            switch (bindingType)
            {
                case BindingType.GroupBox:
                    {
                        propertyPath = new PropertyPath("Label");
                        bindingMode = BindingMode.OneWay;
                        dependencyProperty = HeaderedContentControl.HeaderProperty;
                        break;
                    }
                case BindingType.Label:
                    {
                        propertyPath = new PropertyPath("Label");
                        bindingMode = BindingMode.OneWay;
                        dependencyProperty = ContentControl.ContentProperty;
                        break;
                    }
                case BindingType.CheckBox:
                    {
                        propertyPath = new PropertyPath("Label");
                        bindingMode = BindingMode.OneWay;
                        dependencyProperty = ContentControl.ContentProperty;
                        break;
                    }
                case BindingType.TextBox:
                    {
                        propertyPath = new PropertyPath("Text");
                        bindingMode = BindingMode.TwoWay;
                        dependencyProperty = TextBox.TextProperty;
                        break;
                    }
                case BindingType.Button:
                    {
                        propertyPath = new PropertyPath("Label");
                        bindingMode = BindingMode.OneWay;
                        dependencyProperty = ContentControl.ContentProperty;
                        break;
                    }
            }
            var binding = new Binding();
            binding.Source = itemField;
            binding.Path = propertyPath;
            binding.Mode = bindingMode;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(dependencyObject, dependencyProperty, binding);
            iBindedItems.Add(dependencyObject);
        }        

        /// <summary>
        /// Turns comboBox into a multi-select list. It places a TextBlock over it in CustomGrid
        /// that shows the summary or the emptyBox placeholder. If allSelection is non-null it adds
        /// an "all" CheckBox, then one CheckBox per field from GetFields(language), each bound
        /// two-way to Selected[id]. The overlay is kept in comboBox.Tag, so that Tag must not be
        /// used for anything else. The combo box must hold no other items, because RefreshComboBox
        /// casts every item to CheckBox.
        /// </summary>
        public void MultiSelectComboBox(string allSelection, string emptyBox, ComboBox comboBox, ComboBoxContainer comboBoxContainer, string language)
        {
            int width = 10;
            // Thickness is a struct, so this edits a copy. The overlay lands 4 units right and 2
            // down, inside the combo box's edge, and the combo box itself does not move.
            var margin = comboBox.Margin;
            margin.Left += 4;
            margin.Top += 2;
            var emptyBoxText = new TextBlock();
            emptyBoxText.Text = emptyBox;
            // Clicks pass through the overlay to the combo box under it.
            emptyBoxText.IsHitTestVisible = false;
            emptyBoxText.Margin = margin;
            // The placeholder is kept here so that SetText can bring it back when nothing is
            // checked.
            emptyBoxText.Tag = emptyBox;
            comboBox.Tag = emptyBoxText;
            CustomGrid.Children.Add(emptyBoxText);
            iCustomItems.Add(emptyBoxText);
            CheckBox allCheckBox = null;
            if (allSelection != null)
            {
                allCheckBox = new CheckBox();
                allCheckBox.Content = allSelection;
                allCheckBox.Width = comboBox.Width - width;
                // This reference lets CheckBox_ChangeSelections reach the sibling checkboxes.
                allCheckBox.Tag = comboBox;
                comboBox.Items.Add(allCheckBox);
            }
            // Keys are the shown texts and values are the ids, which are cast to string. The sort
            // uses the default string comparer. Example: {"Quotes":"3","Projects":"2"} gives boxes
            // Projects then Quotes, bound to Selected[2] and Selected[3].
            var fields = comboBoxContainer.GetFields(language);
            var keys = new List<string>(fields.Keys);
            keys.Sort();
            foreach (var key in keys)
            {
                var id = (string)fields[key];
                var checkBox = new CheckBox();
                checkBox.Content = key;
                checkBox.Width = comboBox.Width - width;                
                var binding = new Binding();
                binding.Source = comboBoxContainer;
                // The id becomes a PropertyPath indexer argument, so it must not contain ']' or
                // ','.
                binding.Path = new PropertyPath("Selected[" + id + "]");
                binding.Mode = BindingMode.TwoWay;
                binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                BindingOperations.SetBinding(checkBox, CheckBox.IsCheckedProperty, binding);
                comboBox.Items.Add(checkBox);
                iBindedItems.Add(checkBox);
            }
            // By the time the "all" box is bound, the per-field boxes already exist and are bound.
            // So when Selected[All] is true, its Checked handler disables and unchecks them, and
            // their bindings write false to their entries.
            if (allCheckBox != null)
            {
                BindAllCheckBox(allCheckBox, comboBoxContainer);
                iBindedItems.Add(allCheckBox);
            }            
            // Unsubscribing first keeps one handler per event when the same combo box is set up
            // again after ClearItems, which leaves handlers attached.
            comboBox.DropDownClosed -= ComboBox_DropDownClosed;
            comboBox.DropDownClosed += ComboBox_DropDownClosed;
            comboBox.SelectionChanged -= ComboBox_ClearSelection;
            comboBox.SelectionChanged += ComboBox_ClearSelection;
            iBindedItems.Add(comboBox);
            iMultiSelects.Add(comboBox);
            // Shows the first summary from the values the bindings have just loaded.
            RefreshComboBox(comboBox);
        }

        /// <summary>
        /// IsChecked is first set to null, which raises Indeterminate rather than Checked or
        /// Unchecked. The handlers are attached before the binding, so the value coming from
        /// Selected[All] then fires Checked or Unchecked. That applies the all-or-nothing rule to
        /// the siblings at once.
        /// </summary>
        private void BindAllCheckBox(CheckBox allCheckBox, ComboBoxContainer comboBoxContainer)
        {
            allCheckBox.IsChecked = null;
            allCheckBox.Unchecked -= CheckBox_ChangeSelections;
            allCheckBox.Unchecked += CheckBox_ChangeSelections;
            allCheckBox.Checked -= CheckBox_ChangeSelections;
            allCheckBox.Checked += CheckBox_ChangeSelections;
            var binding = new Binding();
            binding.Source = comboBoxContainer;
            binding.Path = new PropertyPath("Selected[All]");
            binding.Mode = BindingMode.TwoWay;
            binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(allCheckBox, CheckBox.IsCheckedProperty, binding);
        }

        /// <summary>
        /// Joins the trimmed Content of each checkbox whose IsChecked is true, so unchecked and
        /// indeterminate boxes, the "all" box among them, are left out. With none checked it passes
        /// "", and SetText shows the placeholder. Example: Projects and Quotes checked give
        /// "Projects, Quotes", trimmed to the combo box width minus 20.
        /// </summary>
        private void RefreshComboBox(ComboBox comboBox)
        {
            var selections = new List<string>();
            foreach (CheckBox checkBox in comboBox.Items)
            {
                if (checkBox.IsChecked == true)
                {
                    var text = (string)checkBox.Content;
                    selections.Add(text.Trim());
                }
            }
            if (selections.Count == 0) selections.Add("");
            var textBlock = (TextBlock)comboBox.Tag;
            SetText(textBlock, string.Join(", ", selections), comboBox.Width - 20);
        }

        /// <summary>
        /// Handles Checked and Unchecked of the "all" box. Checking it disables and unchecks every
        /// other item; unchecking it re-enables them but does not restore their earlier state.
        /// IsChecked has a value here because these events are raised only for true and false.
        /// </summary>
        private void CheckBox_ChangeSelections(object sender, RoutedEventArgs e)
        {
            var checkBox = (CheckBox)sender;
            var comboBox = (ComboBox)checkBox.Tag;
            foreach (CheckBox item in comboBox.Items)
            {
                if (item != checkBox)
                {
                    var value = checkBox.IsChecked.Value;
                    item.IsEnabled = !value;
                    if (value) item.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// The summary is rebuilt only when the drop-down closes, not on each toggle inside it.
        /// </summary>
        private void ComboBox_DropDownClosed(object sender, EventArgs e)
        {
            var comboBox = (ComboBox)sender;
            RefreshComboBox(comboBox);
        }

        /// <summary>
        /// Any selection, such as one made by clicking an item, is reset so the combo box's own
        /// selection area stays empty and only the overlay shows. The null check ends the second
        /// SelectionChanged that this reset raises.
        /// </summary>
        private void ComboBox_ClearSelection(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = (ComboBox)sender;
            if (comboBox.SelectedItem != null)
            {
                comboBox.SelectedItem = null;
            }
        }

        /// <summary>
        /// Writes text into textBlock, cut to fit maxWidth. Empty text shows the placeholder in
        /// textBlock.Tag, which must be a string. Text that is too wide keeps its longest prefix
        /// that still fits with "..." added. If that prefix ends in a comma, the comma is dropped
        /// and " ..." is added instead. Example: "Projects, Quotes" is too wide but "Projects,"
        /// plus "..." fits, so the result is "Projects ...".
        /// </summary>
        public void SetText(TextBlock textBlock, string text, double maxWidth)
        {
            if (text == "")
            {
                textBlock.Text = (string)textBlock.Tag;
                return;
            }
            if (MeasureString(textBlock, text).Width > maxWidth)
            {
                double ellipsesWidth = MeasureString(textBlock, "...").Width;
                string clippedText = string.Empty;
                // Prefixes grow one character at a time and the loop stops at the first one that
                // no longer fits. The full text is never tried, since it has already failed.
                for (int i = 0; i < text.Length; i++)
                {
                    string substring = text.Substring(0, i);
                    if (MeasureString(textBlock, substring).Width + ellipsesWidth > maxWidth) break;
                    clippedText = substring;
                }
                // At least one character plus "..." must fit within maxWidth; otherwise
                // clippedText stays empty, length is -1 and the index below throws.
                int length = clippedText.Length - 1;
                if (clippedText[length] == ',')
                {
                    clippedText = clippedText.Substring(0, length);
                    textBlock.Text = clippedText + " ...";
                    return;
                }
                textBlock.Text = clippedText + "...";
            }
            else
            {
                textBlock.Text = text;
            }    
        }

        /// <summary>
        /// Measures text with textBlock's font family, style, weight, stretch and size to estimate
        /// how wide the block would draw it. FormattedText requires the culture, direction and
        /// brush, but the brush colour does not change the size.
        /// </summary>
        private Size MeasureString(TextBlock textBlock, string text)
        {
            var formattedText = new FormattedText(
                text,
                System.Globalization.CultureInfo.CurrentUICulture,
                FlowDirection.LeftToRight,
                new Typeface(textBlock.FontFamily, textBlock.FontStyle, textBlock.FontWeight, textBlock.FontStretch),
                textBlock.FontSize,
                Brushes.Black);
            return new Size(formattedText.Width, formattedText.Height);
        }

        public void SetNumbersOnly(TextBox textBox, int? minValue, int? maxValue)
        {
        }

        /// <summary>
        /// Takes apart what the binding and multi-select helpers built. It removes the overlay
        /// TextBlocks from CustomGrid, clears all bindings on each recorded object once, and
        /// empties and forgets the multi-select combo boxes. Items registered with SetDisabled are
        /// kept.
        /// </summary>
        public void ClearItems()
        {
            // Distinct is needed because the same object can be recorded twice, for example a
            // combo box bound through CreateBinding and also set up by MultiSelectComboBox.
            var bindedItems = iBindedItems.Distinct().ToList();
            var multiSelects = iMultiSelects.Distinct().ToList();
            foreach (var item in iCustomItems)
            {
                CustomGrid.Children.Remove(item);
            }
            foreach (var item in bindedItems)
            {
                BindingOperations.ClearAllBindings(item); ;
            }
            foreach(var multiSelect in multiSelects)
            {
                // This drops every CheckBox of the combo box, the "all" box included.
                multiSelect.Items.Clear();
            }
            iMultiSelects.Clear();
            iBindedItems.Clear();
        }

        /// <summary>
        /// Empty hook for subclasses to override; args has no fixed type, and each override gives
        /// it its meaning.
        /// </summary>
        public virtual void RefreshItems(object args)
        { }
    }
}
