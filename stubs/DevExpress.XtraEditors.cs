// Stand-in for the DevExpress editors (commercial, not served): small working controls built on
// System.Windows.Forms, with only the members the program calls. Each editor keeps its value in EditValue,
// raises EditValueChanged when it changes, and so works with WinForms data binding.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    public enum ButtonPredefines
    {
        Ellipsis,
        Combo
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }

    public class ItemCollection<T> : ObservableCollection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; private set; }

        public string Description { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// An editor's settings.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();
        private readonly ItemCollection<EditorButton> _buttons = new ItemCollection<EditorButton>();

        public AppearanceObject Appearance
        {
            get { return _appearance; }
        }

        public ItemCollection<EditorButton> Buttons
        {
            get { return _buttons; }
        }

        /// <summary>
        /// Stored only, because no control here reads it, so NoBorder leaves the inner control's
        /// border as it is. In DevExpress, NoBorder removes the editor's border.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox _box;

        /// <summary>
        /// In this stub, a repository item is tied to one editor's inner control and changes that
        /// control directly. DevExpress repository items are separate settings objects that several
        /// editors can share.
        /// </summary>
        public RepositoryItemTextEdit(TextBox box)
        {
            _box = box;
        }

        public bool ReadOnly
        {
            get { return _box.ReadOnly; }
            set { _box.ReadOnly = value; }
        }

        public char PasswordChar
        {
            get { return _box.PasswordChar; }
            set { _box.PasswordChar = value; }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        private readonly RepositoryItem _calendarTimeProperties = new RepositoryItem();

        public RepositoryItemDateEdit(TextBox box) : base(box)
        {
        }

        /// <summary>
        /// Nothing reads these settings here, so they change nothing in the calendar. In
        /// DevExpress, they set up the time editor shown inside the drop-down calendar.
        /// </summary>
        public RepositoryItem CalendarTimeProperties
        {
            get { return _calendarTimeProperties; }
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBox _combo;

        public RepositoryItemComboBox(ComboBox combo)
        {
            _combo = combo;
        }

        public ComboBox.ObjectCollection Items
        {
            get { return _combo.Items; }
        }

        public TextEditStyles TextEditStyle
        {
            get { return _combo.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard; }
            set { _combo.DropDownStyle = value == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox _box;

        public RepositoryItemCheckEdit(CheckBox box)
        {
            _box = box;
        }

        public string Caption
        {
            get { return _box.Text; }
            set { _box.Text = value; }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly ItemCollection<RadioGroupItem> _items = new ItemCollection<RadioGroupItem>();

        public ItemCollection<RadioGroupItem> Items
        {
            get { return _items; }
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
    }

    /// <summary>
    /// An editor: EditValue is its value, shown in the inner control and taken back from it when the user
    /// changes it.
    /// </summary>
    public abstract class BaseEdit : BaseControl
    {
        private object _editValue;
        private bool _showing;
        private ToolTipController _toolTipController;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DataBindings.CollectionChanged += DataBindings_CollectionChanged;
        }

        public event EventHandler EditValueChanged;

        [Bindable(true)]
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                // Data binding hands an empty value over as DBNull.
                if (value == DBNull.Value)
                {
                    value = null;
                }
                if (Equals(_editValue, value))
                {
                    return;
                }
                _editValue = value;
                _showing = true;
                try
                {
                    ShowEditValue(value);
                }
                finally
                {
                    _showing = false;
                }
                RaiseEditValueChanged();
            }
        }

        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set
            {
                _toolTipController = value;
                value.SetToolTipController(this);
            }
        }

        /// <summary>
        /// Stored only, and tooltips here show no icon. In DevExpress, this property picks the icon
        /// shown in the editor's tooltip.
        /// </summary>
        public ToolTipIconType ToolTipIconType { get; set; }

        protected abstract void ShowEditValue(object value);

        /// <summary>
        /// Takes the value that the user gave the inner control.
        /// </summary>
        protected void OnInnerValueChanged(object value)
        {
            if (_showing || Equals(_editValue, value))
            {
                return;
            }
            _editValue = value;
            RaiseEditValueChanged();
        }

        /// <summary>
        /// Reads a binding's value again when its BindingSource reports the bound property changed, as .NET
        /// Framework's Binding does and Mono's does not.
        /// </summary>
        private void DataBindings_CollectionChanged(object sender, CollectionChangeEventArgs e)
        {
            var binding = e.Element as Binding;
            var source = binding == null ? null : binding.DataSource as BindingSource;
            if (e.Action != CollectionChangeAction.Add || source == null)
            {
                return;
            }
            source.ListChanged += (s, a) =>
            {
                if (a.ListChangedType == ListChangedType.ItemChanged && a.PropertyDescriptor != null
                    && a.PropertyDescriptor.Name == binding.BindingMemberInfo.BindingField)
                {
                    binding.ReadValue();
                }
            };
        }

        private void RaiseEditValueChanged()
        {
            if (EditValueChanged != null)
            {
                EditValueChanged(this, EventArgs.Empty);
            }
        }
    }

    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };
        private readonly RepositoryItemTextEdit _properties;

        public TextEdit()
        {
            _properties = CreateProperties();
            Controls.Add(Box);
            Box.TextChanged += (sender, e) => OnInnerValueChanged(ParseText(Box.Text));
        }

        public RepositoryItemTextEdit Properties
        {
            get { return _properties; }
        }

        public override string Text
        {
            get { return Box.Text; }
            set { Box.Text = value; }
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit(Box);
        }

        protected override void ShowEditValue(object value)
        {
            Box.Text = FormatValue(value);
        }

        protected virtual string FormatValue(object value)
        {
            return Convert.ToString(value);
        }

        protected virtual object ParseText(string text)
        {
            return text;
        }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit()
        {
            // A button appears only when it is added. Removing one from Buttons leaves its Button
            // on screen, because NewItems is null for a removal. A new ButtonEdit here also starts
            // with no button, whereas DevExpress's starts with one ellipsis button and keeps the
            // shown buttons in step with the collection.
            Properties.Buttons.CollectionChanged += (sender, e) =>
            {
                foreach (EditorButton editorButton in e.NewItems ?? new EditorButton[0])
                {
                    var button = new Button { Dock = DockStyle.Right, Width = 22 };
                    button.Text = editorButton.Kind == ButtonPredefines.Combo ? "v" : "...";
                    button.Click += (s, a) => OnButtonClick(new ButtonPressedEventArgs(editorButton));
                    Controls.Add(button);
                }
            };
        }

        public event ButtonPressedEventHandler ButtonClick;

        protected virtual void OnButtonClick(ButtonPressedEventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick(this, e);
            }
        }
    }

    /// <summary>
    /// Holds a date or null; its button opens a calendar.
    /// </summary>
    public class DateEdit : ButtonEdit
    {
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemDateEdit(Box);
        }

        protected override string FormatValue(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("d", CultureInfo.CurrentCulture) : "";
        }

        protected override object ParseText(string text)
        {
            DateTime date;
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? (object)date : null;
        }

        protected override void OnButtonClick(ButtonPressedEventArgs e)
        {
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            var dropDown = new ToolStripDropDown();
            dropDown.Items.Add(new ToolStripControlHost(calendar));
            calendar.DateSelected += (sender, a) =>
            {
                EditValue = a.Start;
                dropDown.Close();
            };
            dropDown.Show(this, 0, Height);
            base.OnButtonClick(e);
        }
    }

    public class ComboBoxEdit : BaseEdit
    {
        private readonly ComboBox _combo = new ComboBox { Dock = DockStyle.Fill };
        private readonly RepositoryItemComboBox _properties;

        public ComboBoxEdit()
        {
            _properties = new RepositoryItemComboBox(_combo);
            Controls.Add(_combo);
            // Only a change of selection reaches EditValue, so text typed into the box under
            // TextEditStyles.Standard never becomes the value. In DevExpress, a ComboBoxEdit with
            // an editable text box takes the typed text as its EditValue.
            _combo.SelectedIndexChanged += (sender, e) =>
            {
                OnInnerValueChanged(_combo.SelectedItem);
                if (SelectedIndexChanged != null)
                {
                    SelectedIndexChanged(this, e);
                }
            };
        }

        public event EventHandler SelectedIndexChanged;

        public RepositoryItemComboBox Properties
        {
            get { return _properties; }
        }

        protected override void ShowEditValue(object value)
        {
            _combo.SelectedItem = value;
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill };
        private readonly RepositoryItemCheckEdit _properties;

        public CheckEdit()
        {
            _properties = new RepositoryItemCheckEdit(_box);
            Controls.Add(_box);
            _box.CheckedChanged += (sender, e) => OnInnerValueChanged(_box.Checked);
        }

        public RepositoryItemCheckEdit Properties
        {
            get { return _properties; }
        }

        public bool Checked
        {
            get { return _box.Checked; }
            set { EditValue = value; }
        }

        protected override void ShowEditValue(object value)
        {
            _box.Checked = Equals(value, true);
        }
    }

    /// <summary>
    /// Shows its items as radio buttons; EditValue is the selected item's value.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        private readonly RepositoryItemRadioGroup _properties = new RepositoryItemRadioGroup();
        private readonly List<RadioButton> _buttons = new List<RadioButton>();
        private int _selectedIndex = -1;
        private bool _selecting;

        public RadioGroup()
        {
            _properties.Items.CollectionChanged += Items_CollectionChanged;
        }

        public RepositoryItemRadioGroup Properties
        {
            get { return _properties; }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                Select(value);
                OnInnerValueChanged(value < 0 ? null : Properties.Items[value].Value);
            }
        }

        public Rectangle GetItemRectangle(int index)
        {
            return _buttons[index].Bounds;
        }

        protected override void ShowEditValue(object value)
        {
            if (_selectedIndex < 0 || !Equals(Properties.Items[_selectedIndex].Value, value))
            {
                Select(Properties.Items.IndexOf(Properties.Items.FirstOrDefault(i => Equals(i.Value, value))));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The appearance is applied once, when the handle is created, so later changes to it
            // do not show. DevExpress repaints on each appearance change.
            Properties.Appearance.ApplyTo(this);
        }

        /// <summary>
        /// Lays the items out in one row when the group is too low for one row each, else one below another.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int count = _buttons.Count;
            bool inRow = Height < count * 17;
            for (int i = 0; i < count; i++)
            {
                _buttons[i].Bounds = inRow
                    ? new Rectangle(i * Width / count, 0, Width / count, Height)
                    : new Rectangle(0, i * Height / count, Width, Height / count);
            }
        }

        private void Select(int index)
        {
            _selectedIndex = index;
            _selecting = true;
            for (int i = 0; i < _buttons.Count; i++)
            {
                _buttons[i].Checked = i == index;
            }
            _selecting = false;
        }

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (var button in _buttons)
            {
                button.Dispose();
            }
            _buttons.Clear();
            foreach (var item in Properties.Items)
            {
                var button = new RadioButton { Text = item.Description, BackColor = Color.Transparent };
                int index = _buttons.Count;
                button.CheckedChanged += (s, a) =>
                {
                    if (!_selecting && button.Checked)
                    {
                        SelectedIndex = index;
                    }
                };
                // The mouse over an item counts as over the group, so the group's tooltip follows the items.
                button.MouseMove += (s, a) => OnMouseMove(new MouseEventArgs(a.Button, a.Clicks, a.X + button.Left, a.Y + button.Top, a.Delta));
                _buttons.Add(button);
                Controls.Add(button);
            }
            Select(_selectedIndex < _buttons.Count ? _selectedIndex : -1);
            PerformLayout();
        }
    }

    public class SimpleButton : Button
    {
        private readonly AppearanceObject _appearance = new AppearanceObject();

        public AppearanceObject Appearance
        {
            get { return _appearance; }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // As with RadioGroup, the appearance is applied only when the handle is created,
            // whereas DevExpress buttons repaint whenever their appearance changes.
            Appearance.ApplyTo(this);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// Stored only, so the caption stays where GroupBox draws it, at the top. DevExpress's
        /// GroupControl draws the caption on the side this property names.
        /// </summary>
        public Locations CaptionLocation { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
