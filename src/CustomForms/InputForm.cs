/*
 * A modal input dialog that one form instance can reuse for many prompts. Each Show overload sets
 * the form to one of three fixed layouts and builds its text boxes, combo box, labels and check
 * box inside Panel below PromptLbl. It then runs ShowDialog, copies the edited values into the
 * caller's ref parameters only when the dialog closes with OK, and disposes the controls it built.
 * Shared fields carry per-call state into the event handlers: PatternInput filters key presses,
 * CheckEnableContols lists controls that a check box disables, and LinkedValueList with
 * LinkedValuesTBox lets a combo selection fill a text box. On Load the form is centered over
 * MainWnd.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CustomForms
{
    public class InputForm : Form
    {
        /// <summary>
        /// Controls whose Enabled state ChBox_CheckStateChanged sets to the opposite of the check
        /// box state. Some overloads add Box3 here before ShowDialog, and several clear the list
        /// afterwards so controls disposed at the end of a call do not stay listed.
        /// </summary>
        private readonly List<Control> CheckEnableContols = new List<Control>();
        /// <summary>
        /// The window that InputForm_Load centers the form over. It may be null, and then Load
        /// leaves the form's position alone.
        /// </summary>
        private readonly Control MainWnd;

        /// <summary>
        /// The characters Box_KeyPress allows. Only the two overloads that take Pattern set it, and
        /// the value stays on the instance after they return.
        /// </summary>
        private string PatternInput;
        /// <summary>
        /// A list read by Box_SelectedIndexChanged in parallel with the combo's items: entry i
        /// becomes the text box content when combo item i is selected.
        /// </summary>
        private List<object> LinkedValueList;
        /// <summary>
        /// The text box that Box_SelectedIndexChanged writes the linked value into. It is set near
        /// the end of the LinkedValues overload's setup.
        /// </summary>
        private TextBox LinkedValuesTBox;

        /// <summary>
        /// A container that owns BtnImageList so that Dispose can release it.
        /// </summary>
        private IContainer components;
        private ImageList BtnImageList;
        private Panel Panel;
        private Button CancelBtn;
        private Button OkBtn;
        private Label PromptLbl;


        /// <summary>
        /// Builds the fixed controls and keeps the window that each dialog is later centered on.
        /// </summary>
        public InputForm(Control mainWnd)
        {
            InitializeComponent();
            this.MainWnd = mainWnd;
        }
        /// <summary>
        /// One text box under the prompt. Returns true only on OK, and only then replaces Value
        /// with the box text.
        /// </summary>
        public bool Show(string Title, string Prompt, ref string Value)
        {
            // This is the smallest of the three layouts: the form is 195 high, the panel 90 and
            // the buttons at 115. Because the form is reused, every call sets these values again
            // instead of relying on the previous call's size.
            Height = 195;
            Panel.Height = 90;
            OkBtn.Top = 115;
            CancelBtn.Top = 115;

            Text = Title;
            PromptLbl.Text = Prompt;

            // The box sits directly below the prompt label and lines up with its left edge.
            var Box = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            // The width leaves the same margin on the right as on the left. With the designer's
            // panel width 268 and label left 16, it comes to 268 - 2 * 16 = 236.
            Box.Width = Panel.Width - Box.Left * 2;
            Box.Text = Value;
            Panel.Controls.Add(Box);
            ActiveControl = Box;

            // Blocks until a button closes the form. OkBtn and CancelBtn carry DialogResult OK and
            // Cancel from the designer, so no click handlers are needed.
            DialogResult res = ShowDialog();

            // Value is written back only on OK, so Cancel leaves the caller's string unchanged.
            if (res == System.Windows.Forms.DialogResult.OK)
            {
                Value = Box.Text;
            }
            // The box is built again on every call. Disposing it also removes it from Panel, so
            // the next call finds only PromptLbl there.
            Box.Dispose();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Lets the user pick one entry of Values from a drop-down list and returns its position
        /// through ValueIndex.
        /// </summary>
        public bool Show(string Title, string Prompt, ArrayList Values, ref int ValueIndex)
        {
            Height = 195;
            Panel.Height = 90;
            OkBtn.Top = 115;
            CancelBtn.Top = 115;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            // DropDownList allows no typed text. The result is therefore an index into Values, or
            // -1 when nothing is selected.
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < Values.Count; i++)
            {
                Box.Items.Add(Values[i]);
            }
            // ValueIndex must be -1 (no selection) or a valid index into Values. Any other value
            // makes the ComboBox throw ArgumentOutOfRangeException before the dialog opens.
            Box.SelectedIndex = ValueIndex;

            Panel.Controls.Add(Box);
            ActiveControl = Box;

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                ValueIndex = Box.SelectedIndex;
            }
            Box.Dispose();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Two labelled text boxes in the middle layout: form 260 high, panel 150, buttons at 180.
        /// </summary>
        public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2)
        {
            Height = 260;
            Panel.Height = 150;
            OkBtn.Top = 180;
            CancelBtn.Top = 180;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left*2;
            Box.Text = Value;
            Panel.Controls.Add(Box);

            // The second label is placed 20 pixels below the first box, and AutoSize lets it widen
            // to fit Prompt2.
            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2, AutoSize=true };
            Panel.Controls.Add(Box2Lbl);

            // A 10-pixel gap separates the second box from its label.
            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height + 10 };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Panel.Controls.Add(Box2);

            Box.Focus();

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                Value = Box.Text;
                Value2 = Box2.Text;
            }
            Box.Dispose();
            Box2.Dispose();
            Box2Lbl.Dispose();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// The two-box layout again, but each box is limited to MaxLength characters and filtered
        /// by Pattern.
        /// </summary>
        public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Pattern, int MaxLength)
        {
            Height = 260;
            Panel.Height = 150;
            OkBtn.Top = 180;
            CancelBtn.Top = 180;

            // Stored on the instance so that Box_KeyPress, attached to both boxes below, can read
            // it while the dialog runs.
            this.PatternInput = Pattern;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.Text = Value;
            Box.MaxLength = MaxLength;
            Box.KeyPress += Box_KeyPress;
            Panel.Controls.Add(Box);

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2 };
            Panel.Controls.Add(Box2Lbl);

            // This box sits directly below its label with no extra gap, unlike the plain two-box
            // overload.
            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Box2.MaxLength = MaxLength;
            Box2.KeyPress += Box_KeyPress;

            Panel.Controls.Add(Box2);

            Box.Focus();

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                Value = Box.Text;
                Value2 = Box2.Text;
            }
            Box.Dispose();
            Box2.Dispose();
            Box2Lbl.Dispose();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Three boxes in the largest layout: form 320 high, panel 230, buttons at 250. Only the
        /// first two boxes get MaxLength and the key filter.
        /// </summary>
        public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Prompt3, ref string Value3, string Pattern, int MaxLength)
        {
            Height = 320;
            Panel.Height = 230;
            OkBtn.Top = 250;
            CancelBtn.Top = 250;

            this.PatternInput = Pattern;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.Text = Value;
            Box.MaxLength = MaxLength;
            Box.KeyPress += Box_KeyPress;
            Panel.Controls.Add(Box);

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2 };
            Panel.Controls.Add(Box2Lbl);

            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Box2.MaxLength = MaxLength;
            Box2.KeyPress += Box_KeyPress;
            Panel.Controls.Add(Box2);

            // Top is Box2.Top plus Box.Height plus 20. Both are text boxes with the default font,
            // so this equals Box2's bottom plus 20.
            var Box3Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box2.Top + Box.Height + 20, Text = Prompt3 };
            Panel.Controls.Add(Box3Lbl);

            // Box3 gets neither MaxLength nor the key filter, so any text can be typed into it.
            var Box3 = new TextBox() { Left = Box3Lbl.Left, Top = Box3Lbl.Top + Box3Lbl.Height };
            Box3.Width = Panel.Width - Box3.Left * 2;
            Box3.Text = Value3;
            Panel.Controls.Add(Box3);

            Box.Focus();

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                Value = Box.Text;
                Value2 = Box2.Text;
                Value3 = Box3.Text;
            }
            Box.Dispose();
            Box2.Dispose();
            Box3.Dispose();
            Box2Lbl.Dispose();
            Box3Lbl.Dispose();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Three plain text boxes in the largest layout, with no length limit or key filter.
        /// </summary>
        public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Prompt3, ref string Value3)
        {
            Height = 320;
            Panel.Height = 230;
            OkBtn.Top = 250;
            CancelBtn.Top = 250;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.Text = Value;
            Panel.Controls.Add(Box);

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2 };
            Panel.Controls.Add(Box2Lbl);

            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Panel.Controls.Add(Box2);

            var Box3Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box2.Top + Box.Height + 20, Text = Prompt3 };
            Panel.Controls.Add(Box3Lbl);

            var Box3 = new TextBox() { Left = Box3Lbl.Left, Top = Box3Lbl.Top + Box3Lbl.Height };
            Box3.Width = Panel.Width - Box3.Left * 2;
            Box3.Text = Value3;
            Panel.Controls.Add(Box3);

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                Value = Box.Text;
                Value2 = Box2.Text;
                Value3 = Box3.Text;
            }
            Box.Dispose();
            Box2.Dispose();
            Box3.Dispose();
            Box2Lbl.Dispose();
            Box3Lbl.Dispose();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Two text boxes and a check box in the largest layout. Checked is returned only on OK,
        /// together with both texts.
        /// </summary>
        public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string PromptChBox, ref bool Checked)
        {
            Height = 320;
            Panel.Height = 230;
            OkBtn.Top = 250;
            CancelBtn.Top = 250;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.Text = Value;
            Panel.Controls.Add(Box);

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2 };
            Panel.Controls.Add(Box2Lbl);

            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Panel.Controls.Add(Box2);

            // The check box sits 10 pixels below Box2 and takes Box2's left edge, width and
            // height, so it lines up with the text boxes.
            var ChBox = new CheckBox() { Top = Box2.Top + Box2.Height + 10, Font = PromptLbl.Font, Height = Box2.Height, Text = PromptChBox, Width = Box2.Width, Left = Box2.Left };
            // The handler is attached before Checked is assigned, so an initial true value already
            // runs it.
            ChBox.CheckedChanged += ChBox_CheckStateChanged;
            ChBox.Checked = Checked;
            Panel.Controls.Add(ChBox);

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                Value = Box.Text;
                Value2 = Box2.Text;
                Checked = ChBox.Checked;
            }
            Box.Dispose();
            Box2.Dispose();
            ChBox.Dispose();
            Box2Lbl.Dispose();

            // The list is emptied after the dialog so a later call does not toggle controls
            // disposed above.
            CheckEnableContols.Clear();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// Three text boxes plus a check box that disables the third box while it is checked.
        /// </summary>
        public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Prompt3, ref string Value3, string PromptChBox, ref bool Checked)
        {
            Height = 320;
            Panel.Height = 230;
            OkBtn.Top = 250;
            CancelBtn.Top = 250;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.Text = Value;
            Panel.Controls.Add(Box);

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2 };
            Panel.Controls.Add(Box2Lbl);

            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Panel.Controls.Add(Box2);

            var Box3Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box2.Top + Box.Height + 20, Text = Prompt3 };
            Panel.Controls.Add(Box3Lbl);

            var Box3 = new TextBox() { Left = Box3Lbl.Left, Top = Box3Lbl.Top + Box3Lbl.Height };
            Box3.Width = Panel.Width - Box3.Left * 2;
            Box3.Text = Value3;
            Panel.Controls.Add(Box3);

            // Box3 is the one control this check box governs: checking it disables Box3 and
            // unchecking it enables Box3 again.
            CheckEnableContols.Add(Box3);

            var ChBox = new CheckBox() { Top = Box3.Top + Box3.Height + 10, Font = PromptLbl.Font, Height = Box3.Height, Text = PromptChBox, Width = Box3.Width, Left = Box3.Left };
            ChBox.CheckedChanged += ChBox_CheckStateChanged;
            // Assigning true raises CheckedChanged (Mono raises no CheckStateChanged for it) and
            // disables Box3 before the dialog appears.
            // Assigning false raises nothing, and Box3 keeps its default enabled state.
            ChBox.Checked = Checked;
            Panel.Controls.Add(ChBox);

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                Value = Box.Text;
                Value2 = Box2.Text;
                // Box3's text is returned even when the check box left it disabled.
                Value3 = Box3.Text;
                Checked = ChBox.Checked;
            }
            Box.Dispose();
            Box2.Dispose();
            Box3.Dispose();
            ChBox.Dispose();
            Box2Lbl.Dispose();
            Box3Lbl.Dispose();

            CheckEnableContols.Clear();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// A combo box for the first value, then two text boxes and a check box that disables the
        /// third field. ValueIndex follows the same range rule as the other combo overloads.
        /// </summary>
        public bool Show(string Title, string Prompt, List<object> Values, ref int ValueIndex, string Prompt2, ref string Value2, string Prompt3, ref string Value3, string PromptChBox, ref bool Checked)
        {
            Height = 320;
            Panel.Height = 230;
            OkBtn.Top = 250;
            CancelBtn.Top = 250;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < Values.Count; i++)
            {
                Box.Items.Add(Values[i]);
            }
            Box.SelectedIndex = ValueIndex;

            Panel.Controls.Add(Box);
            ActiveControl = Box;

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2, Width = Box.Width };
            Panel.Controls.Add(Box2Lbl);

            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Panel.Controls.Add(Box2);

            // Box is a ComboBox here, so the gap above the third label depends on the combo's
            // height rather than on Box2's.
            var Box3Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box2.Top + Box.Height + 20, Text = Prompt3, Width = Box.Width };
            Panel.Controls.Add(Box3Lbl);

            var Box3 = new TextBox() { Left = Box3Lbl.Left, Top = Box3Lbl.Top + Box3Lbl.Height };
            Box3.Width = Panel.Width - Box3.Left * 2;
            Box3.Text = Value3;
            Panel.Controls.Add(Box3);

            // As in the three-box check box overload, checking ChBox disables Box3.
            CheckEnableContols.Add(Box3);

            var ChBox = new CheckBox() { Top = Box3.Top + Box3.Height + 10, Font = PromptLbl.Font, Height = Box3.Height, Text = PromptChBox, Width = Box3.Width, Left = Box3.Left };
            ChBox.CheckedChanged += ChBox_CheckStateChanged;
            ChBox.Checked = Checked;
            Panel.Controls.Add(ChBox);

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                ValueIndex = Box.SelectedIndex;
                Value2 = Box2.Text;
                Value3 = Box3.Text;
                Checked = ChBox.Checked;
            }
            Box.Dispose();
            Box2.Dispose();
            Box3.Dispose();
            ChBox.Dispose();
            Box2Lbl.Dispose();
            Box3Lbl.Dispose();

            // Clearing after the dialog keeps the disposed Box3 out of the list for the next call.
            CheckEnableContols.Clear();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// A combo box followed by two text boxes, with no check box. The selection comes back as
        /// an index into Values.
        /// </summary>
        public bool Show(string Title, string Prompt, List<object> Values, ref int ValueIndex, string Prompt2, ref string Value2, string Prompt3, ref string Value3)
        {
            Height = 320;
            Panel.Height = 230;
            OkBtn.Top = 250;
            CancelBtn.Top = 250;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < Values.Count; i++)
            {
                Box.Items.Add(Values[i]);
            }
            Box.SelectedIndex = ValueIndex;

            Panel.Controls.Add(Box);
            ActiveControl = Box;

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2, Width = Box.Width };
            Panel.Controls.Add(Box2Lbl);

            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left*2;
            Box2.Text = Value2;
            Panel.Controls.Add(Box2);

            var Box3Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box2.Top + Box.Height + 20, Text = Prompt3, Width = Box.Width };
            Panel.Controls.Add(Box3Lbl);

            var Box3 = new TextBox() { Left = Box3Lbl.Left, Top = Box3Lbl.Top + Box3Lbl.Height };
            Box3.Width = Panel.Width - Box3.Left * 2;
            Box3.Text = Value3;
            Panel.Controls.Add(Box3);

            CheckEnableContols.Add(Box3);

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                ValueIndex = Box.SelectedIndex;
                Value2 = Box2.Text;
                Value3 = Box3.Text;
            }
            Box.Dispose();
            Box2.Dispose();
            Box3.Dispose();
            Box2Lbl.Dispose();
            Box3Lbl.Dispose();

            CheckEnableContols.Clear();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// A combo box and one text box in the middle layout.
        /// </summary>
        public bool Show(string Title, string Prompt, List<object> Values, ref int ValueIndex, string Prompt2, ref string Value2)
        {
            Height = 260;
            Panel.Height = 150;
            OkBtn.Top = 180;
            CancelBtn.Top = 180;

            Text = Title;
            PromptLbl.Text = Prompt;

            var Box = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
            for (int i = 0; i < Values.Count; i++)
            {
                Box.Items.Add(Values[i]);
            }
            Box.SelectedIndex = ValueIndex;

            Panel.Controls.Add(Box);
            ActiveControl = Box;

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2, Width = Box.Width };
            Panel.Controls.Add(Box2Lbl);

            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Panel.Controls.Add(Box2);

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                ValueIndex = Box.SelectedIndex;
                Value2 = Box2.Text;
            }
            Box.Dispose();
            Box2.Dispose();
            Box2Lbl.Dispose();

            CheckEnableContols.Clear();

            return res == System.Windows.Forms.DialogResult.OK;
        }
        /// <summary>
        /// A combo box whose selection copies the matching entry of LinkedValues into the text box
        /// below, which the user may still edit before pressing OK.
        /// </summary>
        public bool Show(string Title, string Prompt, List<object> Values, List<object> LinkedValues, ref int ValueIndex, string Prompt2, ref string Value2)
        {
            Height = 260;
            Panel.Height = 150;
            OkBtn.Top = 180;
            CancelBtn.Top = 180;

            Text = Title;
            PromptLbl.Text = Prompt;

            // Box_SelectedIndexChanged indexes this list by the combo's selection, so LinkedValues
            // needs an entry for every index of Values.
            this.LinkedValueList = LinkedValues;

            var Box = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
            Box.Width = Panel.Width - Box.Left * 2;
            Box.DropDownStyle = ComboBoxStyle.DropDownList;
            // The handler is subscribed before the items and selection are set, so assigning
            // SelectedIndex below already raises the event.
            Box.SelectedIndexChanged += Box_SelectedIndexChanged;
            for (int i = 0; i < Values.Count; i++)
            {
                Box.Items.Add(Values[i]);
            }
            // At this point LinkedValuesTBox does not yet refer to this call's Box2, so the second
            // box first shows the caller's Value2. The link takes effect when the user changes the
            // selection.
            Box.SelectedIndex = ValueIndex;

            Panel.Controls.Add(Box);
            ActiveControl = Box;

            var Box2Lbl = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = Box.Top + Box.Height + 20, Text = Prompt2, Width = Box.Width };
            Panel.Controls.Add(Box2Lbl);

            var Box2 = new TextBox() { Left = Box2Lbl.Left, Top = Box2Lbl.Top + Box2Lbl.Height };
            Box2.Width = Panel.Width - Box2.Left * 2;
            Box2.Text = Value2;
            Panel.Controls.Add(Box2);

            // From here on, each selection change overwrites Box2 with the linked value. For
            // Values {"A","B"} and LinkedValues {10,20}, picking "B" sets Box2 to "20" and
            // replaces anything typed there.
            this.LinkedValuesTBox = Box2;

            DialogResult res = ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                ValueIndex = Box.SelectedIndex;
                Value2 = Box2.Text;
            }
            Box.Dispose();
            Box2.Dispose();
            Box2Lbl.Dispose();

            CheckEnableContols.Clear();

            return res == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Copies the linked entry for the new selection into the linked text box through ToString.
        /// It does nothing until both fields have been set.
        /// </summary>
        private void Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.LinkedValueList != null) && (LinkedValuesTBox != null))
            {
                LinkedValuesTBox.Text = LinkedValueList[((ComboBox)sender).SelectedIndex].ToString();
            }
        }

        /// <summary>
        /// Sets every listed control to enabled when the sender is unchecked and to disabled when
        /// it is checked. Only the sender's state counts, whatever the controls' previous state.
        /// </summary>
        private void ChBox_CheckStateChanged(object sender, EventArgs e)
        {
            var Checked = ((CheckBox) sender).Checked;
            for (int i = 0; i < CheckEnableContols.Count; i++)
            {
                CheckEnableContols[i].Enabled = !Checked;
            }
        }

        /// <summary>
        /// Filters typed characters for the Pattern overloads: when PatternInput is non-empty, any
        /// character not found in it is swallowed by setting Handled. For Pattern "0123456789",
        /// typing "7" passes and "a" is dropped. Backspace also arrives as a KeyPress character, so
        /// it is dropped unless Pattern contains it. A null or empty pattern lets everything
        /// through.
        /// </summary>
        private void Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!String.IsNullOrEmpty(PatternInput) && PatternInput.IndexOf(e.KeyChar) == -1)
            {
                e.Handled = true;
            }
        }

        private void InputForm_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Centers the form over MainWnd, using the main window's Left and Top; StartPosition is
        /// Manual, so these coordinates are kept.
        /// </summary>
        private void InputForm_Load(object sender, EventArgs e)
        {
            if (this.MainWnd != null)
            {
                // For MainWnd at Left 100 with Width 800 and a form 300 wide, left = 100 + (400 -
                // 150) = 350. Top is worked out the same way from the heights.
                var left = this.MainWnd.Left + (this.MainWnd.Width/2 - this.Width/2);
                var top = this.MainWnd.Top + (this.MainWnd.Height/2 - this.Height/2);
                this.Left = left;
                this.Top = top;
            }
        }

        /// <summary>
        /// Releases components, and with it BtnImageList, before the base Form disposes its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed parts: Panel holding PromptLbl, the two buttons with images taken from
        /// BtnImageList by key name, and the form settings. ControlBox false removes the title-bar
        /// buttons, TopMost keeps the dialog above other windows, and StartPosition Manual leaves
        /// placement to InputForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputForm));
            this.BtnImageList = new System.Windows.Forms.ImageList(this.components);
            this.Panel = new System.Windows.Forms.Panel();
            this.PromptLbl = new System.Windows.Forms.Label();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.OkBtn = new System.Windows.Forms.Button();
            this.Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnImageList
            // 
            this.BtnImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BtnImageList.ImageStream")));
            this.BtnImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.BtnImageList.Images.SetKeyName(0, "Ok.bmp");
            this.BtnImageList.Images.SetKeyName(1, "Disable.bmp");
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.LemonChiffon;
            this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel.Controls.Add(this.PromptLbl);
            this.Panel.Location = new System.Drawing.Point(12, 12);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(268, 88);
            this.Panel.TabIndex = 0;
            // 
            // PromptLbl
            // 
            this.PromptLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.PromptLbl.Location = new System.Drawing.Point(16, 11);
            this.PromptLbl.Name = "PromptLbl";
            this.PromptLbl.Size = new System.Drawing.Size(235, 30);
            this.PromptLbl.TabIndex = 4;
            this.PromptLbl.Text = "Text";
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.ImageKey = "Disable.bmp";
            this.CancelBtn.ImageList = this.BtnImageList;
            this.CancelBtn.Location = new System.Drawing.Point(164, 117);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(100, 28);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "Отмена";
            this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // OkBtn
            // 
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.ImageKey = "Ok.bmp";
            this.OkBtn.ImageList = this.BtnImageList;
            this.OkBtn.Location = new System.Drawing.Point(31, 117);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(100, 28);
            this.OkBtn.TabIndex = 4;
            this.OkBtn.Text = "Ввод";
            this.OkBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OkBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // InputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 161);
            this.ControlBox = false;
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.Panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "InputForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.InputForm_Load);
            this.Shown += new System.EventHandler(this.InputForm_Shown);
            this.Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
