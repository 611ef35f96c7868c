// Stand-in for DevExpress WinForms controls, which cannot be had here; written from this
// project's callers. DevExpress.XtraEditors: buttons and editors built on the plain WinForms
// controls (TextBox, ComboBox, CheckBox, Button, GroupBox) and, for the drop-down editors, a
// TextBox with an arrow button that opens a ToolStripDropDown.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo, DropDown, Ellipsis, Glyph }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton b in buttons) Add(b);
        }
    }

    public class ComboBoxItemCollection : Collection<object> { }

    /// <summary>One value of a checked combo, with its check state.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void Add(object value)
        {
            base.Add(new CheckedListBoxItem(value));
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The editor's Properties: appearance (applied to the editor) and held options.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Held only: no button is drawn for these entries, while DevExpress draws one button for
        /// each EditorButton.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemComboBox : RepositoryItem
    {
        internal Action Changed;
        private TextEditStyles textEditStyle;

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        /// <summary>DisableTextEditor: the text comes only from the list.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; Changed?.Invoke(); }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox owner;

        internal RepositoryItemCheckEdit(CheckBox owner)
        {
            this.owner = owner;
        }

        public string Caption { get { return owner.Text; } set { owner.Text = value; } }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItem
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemDateEdit()
        {
            // Fixed defaults in this stub; DevExpress's DateEdit starts with formats taken from
            // the current culture.
            DisplayFormat.FormatString = "yyyy-MM-dd";
            EditFormat.FormatString = "yyyy-MM-dd";
        }

        public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
        public FormatInfo DisplayFormat { get; } = new FormatInfo { FormatType = FormatType.DateTime };
        public FormatInfo EditFormat { get; } = new FormatInfo { FormatType = FormatType.DateTime };
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItem
    {
        public XtraGrid.Views.Grid.GridView PopupView { get; set; } = new XtraGrid.Views.Grid.GridView();
        /// <summary>
        /// Empty by default in this stub; DevExpress's lookup editors default NullText to a text
        /// saying that EditValue is null.
        /// </summary>
        public string NullText { get; set; } = "";
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        /// <summary>The rows of DataSource (a DataView or a DataTable), or null.</summary>
        internal DataView View => DataSource as DataView ?? (DataSource as DataTable)?.DefaultView;

        /// <summary>The data source's row whose ValueMember equals the key, or null.</summary>
        public DataRowView GetRowByKeyValue(object key)
        {
            DataView view = View;
            if (view == null || key == null || string.IsNullOrEmpty(ValueMember)) return null;
            return view.Cast<DataRowView>().FirstOrDefault(r => Convert.ToString(r[ValueMember]) == Convert.ToString(key));
        }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>What an editor's StyleController may name (the layout control).</summary>
    public interface IStyleController { }

    /// <summary>
    /// A plain Form in this stub; DevExpress's XtraForm also paints its title bar and background
    /// with the application skin.
    /// </summary>
    public class XtraForm : Form { }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// Held only: no image is drawn in the caption, unlike DevExpress's GroupControl, which
        /// shows this image by the caption text.
        /// </summary>
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }

    #region Buttons

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed = () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Held only: the button shows no image, where DevExpress's SimpleButton draws
        /// ImageOptions.Image.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>
        /// Held only; nothing from the named controller is applied here, while DevExpress applies
        /// the controller's appearance to the control.
        /// </summary>
        public IStyleController StyleController { get; set; }
    }

    public delegate void ShowDropDownControlEventHandler(object sender, ShowDropDownControlEventArgs e);

    public class ShowDropDownControlEventArgs : EventArgs
    {
        public ShowDropDownControlEventArgs(object dropDownControl)
        {
            DropDownControl = dropDownControl;
        }

        public object DropDownControl { get; }
    }

    /// <summary>
    /// A button with an arrow part at its right: the arrow (or ShowDropDown) raises
    /// ShowDropDownControl and then shows the DropDownControl popup menu under the button; the
    /// main part raises Click.
    /// </summary>
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 20;
        private bool arrowPressed;

        public object DropDownControl { get; set; }
        public XtraBars.BarManager MenuManager { get; set; }

        public event ShowDropDownControlEventHandler ShowDropDownControl;

        public void ShowDropDown()
        {
            ShowDropDownControl?.Invoke(this, new ShowDropDownControlEventArgs(DropDownControl));
            (DropDownControl as XtraBars.PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            arrowPressed = e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (arrowPressed)
            {
                arrowPressed = false;
                ShowDropDown();
                return;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - ArrowWidth;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            DrawArrow(e.Graphics, x + ArrowWidth / 2, Height / 2, Enabled);
        }

        /// <summary>The small down arrow centred on (cx, cy), grey when disabled.</summary>
        internal static void DrawArrow(Graphics g, int cx, int cy, bool enabled)
        {
            g.FillPolygon(enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText,
                new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
        }
    }

    #endregion

    #region Simple editors

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties.Appearance.Changed = () => Properties.Appearance.ApplyTo(this);
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public IStyleController StyleController { get; set; }

        /// <summary>
        /// Always a string in this stub, empty after setting null; DevExpress's TextEdit keeps the
        /// object that was set, null included.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
        public IStyleController StyleController { get; set; }
    }

    #endregion

    #region Drop-down editors

    /// <summary>A text box with an arrow button at its right that opens a drop-down.</summary>
    public abstract class PopupBaseEdit : UserControl
    {
        protected readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        private readonly Button arrow = new Button { Dock = DockStyle.Right, Width = 20, TabStop = false };
        private Drop drop;
        private bool readOnly;

        /// <summary>A drop-down that closes as Escape closes it, which under Mono also gives the keyboard back.</summary>
        private class Drop : ToolStripDropDown
        {
            public void Dismiss() => ProcessDialogKey(Keys.Escape);
        }

        protected PopupBaseEdit()
        {
            Controls.Add(box);
            Controls.Add(arrow);
            arrow.Click += (s, e) => ShowPopup();
            arrow.Paint += (s, e) => DropDownButton.DrawArrow(e.Graphics, arrow.Width / 2, arrow.Height / 2, arrow.Enabled);
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) ShowPopup(); };
            GetProperties().Appearance.Changed = () => { GetProperties().Appearance.ApplyTo(box); UpdateBackColor(); };
            Height = box.PreferredHeight;
            UpdateBackColor();
        }

        protected abstract RepositoryItem GetProperties();
        public IStyleController StyleController { get; set; }
        public XtraBars.BarManager MenuManager { get; set; }
        /// <summary>
        /// Held only: nothing shows on hover, whereas DevExpress shows this SuperToolTip.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; box.ReadOnly = value || !TextEditable; arrow.Enabled = !value; UpdateBackColor(); }
        }

        /// <summary>The box is white (or its appearance colour) while it can be changed, else grey.</summary>
        private void UpdateBackColor()
        {
            Color back = GetProperties().Appearance.BackColor;
            box.BackColor = !Enabled || readOnly ? SystemColors.Control : back.IsEmpty ? SystemColors.Window : back;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateBackColor();
        }

        /// <summary>False where the text is set only through the drop-down.</summary>
        protected virtual bool TextEditable => true;

        /// <summary>The control shown in the drop-down, made afresh each time.</summary>
        protected abstract Control CreatePopupControl();

        public void ShowPopup()
        {
            if (readOnly) return;
            Control content = CreatePopupControl();
            drop?.Dispose();
            drop = new Drop { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty, Font = Font });
            drop.Show(this, new Point(0, Height));
            content.Focus();
        }

        /// <summary>The size of a drop-down list of count items: as wide as the editor, at most 240 high.</summary>
        protected Size ListSize(int count)
        {
            return new Size(Math.Max(Width, 100), Math.Min(240, (Font.Height + 4) * Math.Max(1, count) + 6));
        }

        public void ClosePopup()
        {
            drop?.Dismiss();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, box.PreferredHeight, specified);
        }
    }

    /// <summary>A text with a drop-down list of Properties.Items to pick from.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
        private int selectedIndex = -1;

        public ComboBoxEdit()
        {
            properties.Changed = () => ReadOnly = ReadOnly;
            box.Click += (s, e) => { if (!TextEditable) ShowPopup(); };
        }

        public RepositoryItemComboBox Properties => properties;
        protected override RepositoryItem GetProperties() => properties;
        /// <summary>
        /// HideTextEditor acts as DisableTextEditor here: the text stays shown but can't be typed,
        /// whereas DevExpress hides the text editor.
        /// </summary>
        protected override bool TextEditable => properties.TextEditStyle == TextEditStyles.Standard;

        public event EventHandler SelectedIndexChanged;

        /// <summary>The index of the item equal to the text, -1 when none; setting it sets the text.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { Text = value >= 0 && value < properties.Items.Count ? Convert.ToString(properties.Items[value]) : ""; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            int index = properties.Items.Select(Convert.ToString).ToList().IndexOf(Text);
            if (index == selectedIndex) return;
            selectedIndex = index;
            SelectedIndexChanged?.Invoke(this, e);
        }

        protected override Control CreatePopupControl()
        {
            ListBox list = new ListBox { BorderStyle = BorderStyle.FixedSingle, IntegralHeight = false, Font = Font };
            foreach (object item in properties.Items) list.Items.Add(item);
            list.Size = ListSize(properties.Items.Count);
            list.SelectedIndex = selectedIndex;
            Action pick = () =>
            {
                ClosePopup();
                if (list.SelectedIndex >= 0) SelectedIndex = list.SelectedIndex;
            };
            list.Click += (s, e) => pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); };
            return list;
        }
    }

    /// <summary>Several items checked at once; Text is the checked values joined by ", ".</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private readonly RepositoryItemCheckedComboBoxEdit properties = new RepositoryItemCheckedComboBoxEdit();

        public CheckedComboBoxEdit()
        {
            box.ReadOnly = true;
            box.Click += (s, e) => ShowPopup();
        }

        public RepositoryItemCheckedComboBoxEdit Properties => properties;
        protected override RepositoryItem GetProperties() => properties;
        protected override bool TextEditable => false;

        /// <summary>Setting the text checks the items it names.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                HashSet<string> names = new HashSet<string>((value ?? "").Split(',').Select(s => s.Trim()));
                foreach (CheckedListBoxItem item in properties.Items)
                    item.CheckState = names.Contains(item.ToString()) ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }

        protected override Control CreatePopupControl()
        {
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false, Font = Font };
            foreach (CheckedListBoxItem item in properties.Items)
                list.Items.Add(item, item.CheckState == CheckState.Checked);
            list.Size = ListSize(properties.Items.Count);
            list.ItemCheck += (s, e) =>
            {
                properties.Items[e.Index].CheckState = e.NewValue;
                base.Text = string.Join(", ", properties.Items.Where(i => i.CheckState == CheckState.Checked));
            };
            return list;
        }
    }

    /// <summary>A date and time; the text follows DisplayFormat, and EditFormat while focused.</summary>
    public class DateEdit : PopupBaseEdit
    {
        private readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();
        private object editValue;

        public DateEdit()
        {
            properties.DisplayFormat.Changed = ShowValue;
            properties.EditFormat.Changed = ShowValue;
            box.Enter += (s, e) => ShowValue();
            box.Leave += (s, e) => Commit();
        }

        public RepositoryItemDateEdit Properties => properties;
        protected override RepositoryItem GetProperties() => properties;

        /// <summary>Null or a DateTime.</summary>
        public object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                ShowValue();
            }
        }

        public DateTime DateTime
        {
            get { return editValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        private void ShowValue()
        {
            string format = box.Focused ? properties.EditFormat.FormatString : properties.DisplayFormat.FormatString;
            box.Text = editValue is DateTime d ? d.ToString(format) : "";
        }

        /// <summary>Takes typed text as the value; text that is not a date is dropped.</summary>
        private void Commit()
        {
            DateTime d;
            if (box.Text.Trim() == "") EditValue = null;
            else if (DateTime.TryParseExact(box.Text.Trim(), properties.EditFormat.FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(box.Text, out d)) EditValue = d;
            else ShowValue();
        }

        protected override Control CreatePopupControl()
        {
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            calendar.Size = calendar.SingleMonthSize;
            if (editValue is DateTime d) calendar.SetDate(d);
            calendar.DateSelected += (s, e) =>
            {
                EditValue = e.Start.Date + DateTime.TimeOfDay;
                ClosePopup();
            };
            return calendar;
        }
    }

    /// <summary>
    /// A text box whose drop-down lists the PopupView columns over Properties.DataSource; picking a
    /// row sets EditValue (the row's ValueMember) and Text (its DisplayMember). Typed text that is
    /// not in the list is kept as the value.
    /// </summary>
    public class GridLookUpEdit : PopupBaseEdit
    {
        private readonly RepositoryItemGridLookUpEdit properties = new RepositoryItemGridLookUpEdit();
        private object editValue;

        public GridLookUpEdit()
        {
            box.Validated += (s, e) => CommitText();
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) CommitText(); };
        }

        public RepositoryItemGridLookUpEdit Properties => properties;
        protected override RepositoryItem GetProperties() => properties;

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                DataRowView row = properties.GetRowByKeyValue(value);
                base.Text = row != null && !string.IsNullOrEmpty(properties.DisplayMember) ? Convert.ToString(row[properties.DisplayMember])
                    : value == null ? properties.NullText : Convert.ToString(value);
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Setting the text chooses the row showing that text, or keeps the text as the value.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { EditValue = KeyOf(value); }
        }

        private object KeyOf(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            DataView view = properties.View;
            DataRowView row = view == null || string.IsNullOrEmpty(properties.DisplayMember) ? null
                : view.Cast<DataRowView>().FirstOrDefault(r => Convert.ToString(r[properties.DisplayMember]) == text);
            // Text that matches no row becomes the value itself in this stub; DevExpress's
            // GridLookUpEdit by default does not take editor text as a new value.
            return row != null ? row[properties.ValueMember] : text;
        }

        private void CommitText()
        {
            if (box.Text != Convert.ToString(EditValue)) EditValue = KeyOf(box.Text);
        }

        protected override Control CreatePopupControl()
        {
            DataGridView grid = new DataGridView
            {
                AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false,
                BackgroundColor = SystemColors.Window
            };
            // Only visible PopupView columns are listed, so a view with no columns gives a grid
            // with no columns; DevExpress's grid view creates columns from the data source when it
            // has none.
            foreach (XtraGrid.Columns.GridColumn c in properties.PopupView.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, Name = c.FieldName, HeaderText = c.Caption, Width = c.Width });
            grid.BindingContext = new BindingContext();
            grid.DataSource = properties.DataSource;
            grid.Size = new Size(Math.Max(Width, grid.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width) + 20), 220);
            Action pick = () =>
            {
                if (grid.CurrentRow?.DataBoundItem is DataRowView row)
                {
                    ClosePopup();
                    EditValue = row[properties.ValueMember];
                }
            };
            grid.CellClick += (s, e) => { if (e.RowIndex >= 0) pick(); };
            grid.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; pick(); } };
            return grid;
        }
    }

    #endregion
}
