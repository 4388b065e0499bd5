namespace EcrHost_CS
{
    public partial class SignForm
    {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Lb_Question = new System.Windows.Forms.Label();
            this.Bt_Yes = new System.Windows.Forms.Button();
            this.Bt_No = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lb_Question
            // 
            this.Lb_Question.AutoSize = true;
            this.Lb_Question.Location = new System.Drawing.Point(12, 15);
            this.Lb_Question.Name = "Lb_Question";
            this.Lb_Question.Size = new System.Drawing.Size(196, 13);
            this.Lb_Question.TabIndex = 2;
            this.Lb_Question.Text = "Is the customer's signature accepted?";
            // 
            // Bt_Yes
            // 
            this.Bt_Yes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Bt_Yes.Location = new System.Drawing.Point(15, 45);
            this.Bt_Yes.Name = "Bt_Yes";
            this.Bt_Yes.Size = new System.Drawing.Size(90, 30);
            this.Bt_Yes.TabIndex = 0;
            this.Bt_Yes.Text = "Yes";
            this.Bt_Yes.UseVisualStyleBackColor = true;
            // 
            // Bt_No
            // 
            this.Bt_No.DialogResult = System.Windows.Forms.DialogResult.No;
            this.Bt_No.Location = new System.Drawing.Point(120, 45);
            this.Bt_No.Name = "Bt_No";
            this.Bt_No.Size = new System.Drawing.Size(90, 30);
            this.Bt_No.TabIndex = 1;
            this.Bt_No.Text = "No";
            this.Bt_No.UseVisualStyleBackColor = true;
            // 
            // SignForm
            // 
            this.AcceptButton = this.Bt_Yes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Bt_No;
            this.ClientSize = new System.Drawing.Size(226, 90);
            this.Controls.Add(this.Bt_No);
            this.Controls.Add(this.Bt_Yes);
            this.Controls.Add(this.Lb_Question);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signature";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lb_Question;
        private System.Windows.Forms.Button Bt_Yes;
        private System.Windows.Forms.Button Bt_No;
    }
}
