/*
 * A small dialog that asks for a new channel position. Its number box is bounded by the current
 * channel count, and the OK button, which is also the accept button, closes it with
 * DialogResult.OK. Callers read the choice from the public numericUpDown1.
 */
namespace K1_PLUS_EDITOR
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormInputBox : Form
    {
        private Label labelPosition;
        private IContainer components = null;
        private Button btnOK;
        public NumericUpDown numericUpDown1;

        public FormInputBox(int nInitialNumber)
        {
            this.InitializeComponent();
            // The highest position allowed is the current channel count. The value must lie
            // between the control's Minimum and this Maximum, or setting Value throws, so a last
            // position past the end (after channels were deleted) is lowered to the count.
            this.numericUpDown1.Maximum = FormMain.listChannelS2.Count;
            this.numericUpDown1.Value = System.Math.Min(nInitialNumber, FormMain.listChannelS2.Count);
            // Positions start at 1. Set after Value, the Minimum raises a Value of 0 to 1.
            this.numericUpDown1.Minimum = 1;
            this.labelPosition.Text = K1_PLUS_EDITOR.Properties.Strings.formInputBoxlabelPosition;
            this.Text = K1_PLUS_EDITOR.Properties.Strings.formInputBoxTitle;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call, not when called
            // from the finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelPosition = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.btnOK = new Button();
            ((ISupportInitialize) this.numericUpDown1).BeginInit();
            base.SuspendLayout();
            this.labelPosition.AutoSize = true;
            this.labelPosition.Location = new Point(21, 29);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new Size(71, 13);
            this.labelPosition.TabIndex = 0;
            this.labelPosition.Text = "New position:";
            this.numericUpDown1.Location = new Point(108, 27);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(73, 20);
            this.numericUpDown1.TabIndex = 1;
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(77, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            base.AcceptButton = this.btnOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(229, 113);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.numericUpDown1);
            base.Controls.Add(this.labelPosition);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormInputBox";
            this.Text = "Move to position";
            ((ISupportInitialize) this.numericUpDown1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
