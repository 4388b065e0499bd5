using System;


namespace EcrHost_CS
{
    public partial class Frm_EcrHost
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
            this.Bt_LoadLibrary = new System.Windows.Forms.Button();
            this.Rtb_Logger = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Bt_Payment = new System.Windows.Forms.Button();
            this.Bt_PaymentWithCB = new System.Windows.Forms.Button();
            this.Bt_Refund = new System.Windows.Forms.Button();
            this.Bt_SubTotals = new System.Windows.Forms.Button();
            this.Bt_CloseTotals = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Tb_Currency = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Tb_AmountCB = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Tb_InvoiceNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Rtb_Printer = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Tb_Amount = new System.Windows.Forms.TextBox();
            this.Lb_TrxResult = new System.Windows.Forms.Label();
            this.Bt_Clear = new System.Windows.Forms.Button();
            this.Bt_ClearLog = new System.Windows.Forms.Button();
            this.Bt_ClearPrinter = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lb_PosDisp = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Lb_DebitCnt = new System.Windows.Forms.Label();
            this.Lb_CbSum = new System.Windows.Forms.Label();
            this.Lb_CbCnt = new System.Windows.Forms.Label();
            this.Lb_CreditSum = new System.Windows.Forms.Label();
            this.Lb_CreditCnt = new System.Windows.Forms.Label();
            this.Lb_DebitSum = new System.Windows.Forms.Label();
            this.Lb_TitleCbSum = new System.Windows.Forms.Label();
            this.Lb_TitleCbCount = new System.Windows.Forms.Label();
            this.Lb_TitleCreditSum = new System.Windows.Forms.Label();
            this.Lb_TitleCreditCnt = new System.Windows.Forms.Label();
            this.Lb_TitleDebitSum = new System.Windows.Forms.Label();
            this.Lb_TitleDebitCnt = new System.Windows.Forms.Label();
            this.Lb_TitleSum = new System.Windows.Forms.Label();
            this.Lb_TrxName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Bt_LoadLibrary
            // 
            this.Bt_LoadLibrary.Location = new System.Drawing.Point(12, 12);
            this.Bt_LoadLibrary.Name = "Bt_LoadLibrary";
            this.Bt_LoadLibrary.Size = new System.Drawing.Size(145, 30);
            this.Bt_LoadLibrary.TabIndex = 0;
            this.Bt_LoadLibrary.Text = "LoadLibrary";
            this.Bt_LoadLibrary.UseVisualStyleBackColor = true;
            this.Bt_LoadLibrary.Click += new System.EventHandler(this.Bt_LoadLibrary_Click);
            // 
            // Rtb_Logger
            // 
            this.Rtb_Logger.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Rtb_Logger.Location = new System.Drawing.Point(441, 30);
            this.Rtb_Logger.Name = "Rtb_Logger";
            this.Rtb_Logger.Size = new System.Drawing.Size(218, 411);
            this.Rtb_Logger.TabIndex = 11;
            this.Rtb_Logger.Text = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(442, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "History Log";
            // 
            // Bt_Payment
            // 
            this.Bt_Payment.Location = new System.Drawing.Point(12, 77);
            this.Bt_Payment.Name = "Bt_Payment";
            this.Bt_Payment.Size = new System.Drawing.Size(145, 41);
            this.Bt_Payment.TabIndex = 1;
            this.Bt_Payment.Text = "Payment";
            this.Bt_Payment.UseVisualStyleBackColor = true;
            this.Bt_Payment.Click += new System.EventHandler(this.Bt_Payment_Click);
            // 
            // Bt_PaymentWithCB
            // 
            this.Bt_PaymentWithCB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Bt_PaymentWithCB.Location = new System.Drawing.Point(12, 124);
            this.Bt_PaymentWithCB.Name = "Bt_PaymentWithCB";
            this.Bt_PaymentWithCB.Size = new System.Drawing.Size(145, 39);
            this.Bt_PaymentWithCB.TabIndex = 2;
            this.Bt_PaymentWithCB.Text = "Payment+CashBack";
            this.Bt_PaymentWithCB.UseVisualStyleBackColor = true;
            this.Bt_PaymentWithCB.Click += new System.EventHandler(this.Bt_PaymentWithCB_Click);
            // 
            // Bt_Refund
            // 
            this.Bt_Refund.Location = new System.Drawing.Point(12, 169);
            this.Bt_Refund.Name = "Bt_Refund";
            this.Bt_Refund.Size = new System.Drawing.Size(145, 39);
            this.Bt_Refund.TabIndex = 3;
            this.Bt_Refund.Text = "Refund";
            this.Bt_Refund.UseVisualStyleBackColor = true;
            this.Bt_Refund.Click += new System.EventHandler(this.Bt_Refund_Click);
            // 
            // Bt_SubTotals
            // 
            this.Bt_SubTotals.Location = new System.Drawing.Point(12, 214);
            this.Bt_SubTotals.Name = "Bt_SubTotals";
            this.Bt_SubTotals.Size = new System.Drawing.Size(145, 39);
            this.Bt_SubTotals.TabIndex = 4;
            this.Bt_SubTotals.Text = "SubTotals";
            this.Bt_SubTotals.UseVisualStyleBackColor = true;
            this.Bt_SubTotals.Click += new System.EventHandler(this.Bt_SubTotals_Click);
            // 
            // Bt_CloseTotals
            // 
            this.Bt_CloseTotals.Location = new System.Drawing.Point(12, 259);
            this.Bt_CloseTotals.Name = "Bt_CloseTotals";
            this.Bt_CloseTotals.Size = new System.Drawing.Size(145, 39);
            this.Bt_CloseTotals.TabIndex = 5;
            this.Bt_CloseTotals.Text = "CloseTotals";
            this.Bt_CloseTotals.UseVisualStyleBackColor = true;
            this.Bt_CloseTotals.Click += new System.EventHandler(this.Bt_CloseTotals_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "Amount";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Currency Code";
            // 
            // Tb_Currency
            // 
            this.Tb_Currency.Location = new System.Drawing.Point(249, 74);
            this.Tb_Currency.Name = "Tb_Currency";
            this.Tb_Currency.Size = new System.Drawing.Size(135, 20);
            this.Tb_Currency.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "CashBack Amount";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // Tb_AmountCB
            // 
            this.Tb_AmountCB.Location = new System.Drawing.Point(249, 113);
            this.Tb_AmountCB.Name = "Tb_AmountCB";
            this.Tb_AmountCB.Size = new System.Drawing.Size(135, 20);
            this.Tb_AmountCB.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 15;
            // 
            // Tb_InvoiceNumber
            // 
            this.Tb_InvoiceNumber.Location = new System.Drawing.Point(249, 157);
            this.Tb_InvoiceNumber.Name = "Tb_InvoiceNumber";
            this.Tb_InvoiceNumber.Size = new System.Drawing.Size(135, 20);
            this.Tb_InvoiceNumber.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "InvoiceNumber";
            // 
            // Rtb_Printer
            // 
            this.Rtb_Printer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Rtb_Printer.Location = new System.Drawing.Point(682, 30);
            this.Rtb_Printer.Name = "Rtb_Printer";
            this.Rtb_Printer.Size = new System.Drawing.Size(240, 411);
            this.Rtb_Printer.TabIndex = 12;
            this.Rtb_Printer.Text = "";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(683, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "Printer block";
            // 
            // Tb_Amount
            // 
            this.Tb_Amount.Location = new System.Drawing.Point(249, 32);
            this.Tb_Amount.Name = "Tb_Amount";
            this.Tb_Amount.Size = new System.Drawing.Size(135, 20);
            this.Tb_Amount.TabIndex = 7;
            // 
            // Lb_TrxResult
            // 
            this.Lb_TrxResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lb_TrxResult.AutoSize = true;
            this.Lb_TrxResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lb_TrxResult.Location = new System.Drawing.Point(199, 428);
            this.Lb_TrxResult.Name = "Lb_TrxResult";
            this.Lb_TrxResult.Size = new System.Drawing.Size(171, 20);
            this.Lb_TrxResult.TabIndex = 21;
            this.Lb_TrxResult.Text = "Wait for Transaction";
            this.Lb_TrxResult.Click += new System.EventHandler(this.Lb_TrxResult_Click);
            // 
            // Bt_Clear
            // 
            this.Bt_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Bt_Clear.Location = new System.Drawing.Point(12, 402);
            this.Bt_Clear.Name = "Bt_Clear";
            this.Bt_Clear.Size = new System.Drawing.Size(133, 39);
            this.Bt_Clear.TabIndex = 6;
            this.Bt_Clear.Text = "Clear Input";
            this.Bt_Clear.UseVisualStyleBackColor = true;
            this.Bt_Clear.Click += new System.EventHandler(this.Bt_Clear_Click);
            // 
            // Bt_ClearLog
            // 
            this.Bt_ClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Bt_ClearLog.Location = new System.Drawing.Point(585, 9);
            this.Bt_ClearLog.Name = "Bt_ClearLog";
            this.Bt_ClearLog.Size = new System.Drawing.Size(74, 22);
            this.Bt_ClearLog.TabIndex = 13;
            this.Bt_ClearLog.Text = "ClearLog";
            this.Bt_ClearLog.UseVisualStyleBackColor = true;
            this.Bt_ClearLog.Click += new System.EventHandler(this.Bt_ClearLog_Click);
            // 
            // Bt_ClearPrinter
            // 
            this.Bt_ClearPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Bt_ClearPrinter.Location = new System.Drawing.Point(846, 9);
            this.Bt_ClearPrinter.Name = "Bt_ClearPrinter";
            this.Bt_ClearPrinter.Size = new System.Drawing.Size(76, 21);
            this.Bt_ClearPrinter.TabIndex = 14;
            this.Bt_ClearPrinter.Text = "ClearPrinter";
            this.Bt_ClearPrinter.UseVisualStyleBackColor = true;
            this.Bt_ClearPrinter.Click += new System.EventHandler(this.Bt_ClearPrinter_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Lb_PosDisp);
            this.panel1.Location = new System.Drawing.Point(203, 198);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(212, 73);
            this.panel1.TabIndex = 15;
            // 
            // Lb_PosDisp
            // 
            this.Lb_PosDisp.AutoSize = true;
            this.Lb_PosDisp.Location = new System.Drawing.Point(3, 4);
            this.Lb_PosDisp.Name = "Lb_PosDisp";
            this.Lb_PosDisp.Size = new System.Drawing.Size(92, 13);
            this.Lb_PosDisp.TabIndex = 0;
            this.Lb_PosDisp.Text = "Display Messages";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.Lb_DebitCnt);
            this.panel2.Controls.Add(this.Lb_CbSum);
            this.panel2.Controls.Add(this.Lb_CbCnt);
            this.panel2.Controls.Add(this.Lb_CreditSum);
            this.panel2.Controls.Add(this.Lb_CreditCnt);
            this.panel2.Controls.Add(this.Lb_DebitSum);
            this.panel2.Controls.Add(this.Lb_TitleCbSum);
            this.panel2.Controls.Add(this.Lb_TitleCbCount);
            this.panel2.Controls.Add(this.Lb_TitleCreditSum);
            this.panel2.Controls.Add(this.Lb_TitleCreditCnt);
            this.panel2.Controls.Add(this.Lb_TitleDebitSum);
            this.panel2.Controls.Add(this.Lb_TitleDebitCnt);
            this.panel2.Controls.Add(this.Lb_TitleSum);
            this.panel2.Location = new System.Drawing.Point(203, 277);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(212, 120);
            this.panel2.TabIndex = 24;
            // 
            // Lb_DebitCnt
            // 
            this.Lb_DebitCnt.AutoSize = true;
            this.Lb_DebitCnt.Location = new System.Drawing.Point(74, 27);
            this.Lb_DebitCnt.Name = "Lb_DebitCnt";
            this.Lb_DebitCnt.Size = new System.Drawing.Size(13, 13);
            this.Lb_DebitCnt.TabIndex = 8;
            this.Lb_DebitCnt.Text = "0";
            // 
            // Lb_CbSum
            // 
            this.Lb_CbSum.AutoSize = true;
            this.Lb_CbSum.Location = new System.Drawing.Point(74, 103);
            this.Lb_CbSum.Name = "Lb_CbSum";
            this.Lb_CbSum.Size = new System.Drawing.Size(13, 13);
            this.Lb_CbSum.TabIndex = 0;
            this.Lb_CbSum.Text = "0";
            // 
            // Lb_CbCnt
            // 
            this.Lb_CbCnt.AutoSize = true;
            this.Lb_CbCnt.Location = new System.Drawing.Point(74, 88);
            this.Lb_CbCnt.Name = "Lb_CbCnt";
            this.Lb_CbCnt.Size = new System.Drawing.Size(13, 13);
            this.Lb_CbCnt.TabIndex = 12;
            this.Lb_CbCnt.Text = "0";
            // 
            // Lb_CreditSum
            // 
            this.Lb_CreditSum.AutoSize = true;
            this.Lb_CreditSum.Location = new System.Drawing.Point(74, 73);
            this.Lb_CreditSum.Name = "Lb_CreditSum";
            this.Lb_CreditSum.Size = new System.Drawing.Size(13, 13);
            this.Lb_CreditSum.TabIndex = 11;
            this.Lb_CreditSum.Text = "0";
            // 
            // Lb_CreditCnt
            // 
            this.Lb_CreditCnt.AutoSize = true;
            this.Lb_CreditCnt.Location = new System.Drawing.Point(74, 58);
            this.Lb_CreditCnt.Name = "Lb_CreditCnt";
            this.Lb_CreditCnt.Size = new System.Drawing.Size(13, 13);
            this.Lb_CreditCnt.TabIndex = 10;
            this.Lb_CreditCnt.Text = "0";
            // 
            // Lb_DebitSum
            // 
            this.Lb_DebitSum.AutoSize = true;
            this.Lb_DebitSum.Location = new System.Drawing.Point(74, 43);
            this.Lb_DebitSum.Name = "Lb_DebitSum";
            this.Lb_DebitSum.Size = new System.Drawing.Size(13, 13);
            this.Lb_DebitSum.TabIndex = 9;
            this.Lb_DebitSum.Text = "0";
            // 
            // Lb_TitleCbSum
            // 
            this.Lb_TitleCbSum.AutoSize = true;
            this.Lb_TitleCbSum.Location = new System.Drawing.Point(5, 103);
            this.Lb_TitleCbSum.Name = "Lb_TitleCbSum";
            this.Lb_TitleCbSum.Size = new System.Drawing.Size(45, 13);
            this.Lb_TitleCbSum.TabIndex = 7;
            this.Lb_TitleCbSum.Text = "CB Sum";
            // 
            // Lb_TitleCbCount
            // 
            this.Lb_TitleCbCount.AutoSize = true;
            this.Lb_TitleCbCount.Location = new System.Drawing.Point(5, 88);
            this.Lb_TitleCbCount.Name = "Lb_TitleCbCount";
            this.Lb_TitleCbCount.Size = new System.Drawing.Size(52, 13);
            this.Lb_TitleCbCount.TabIndex = 6;
            this.Lb_TitleCbCount.Text = "CB Count";
            // 
            // Lb_TitleCreditSum
            // 
            this.Lb_TitleCreditSum.AutoSize = true;
            this.Lb_TitleCreditSum.Location = new System.Drawing.Point(5, 73);
            this.Lb_TitleCreditSum.Name = "Lb_TitleCreditSum";
            this.Lb_TitleCreditSum.Size = new System.Drawing.Size(58, 13);
            this.Lb_TitleCreditSum.TabIndex = 5;
            this.Lb_TitleCreditSum.Text = "Credit Sum";
            // 
            // Lb_TitleCreditCnt
            // 
            this.Lb_TitleCreditCnt.AutoSize = true;
            this.Lb_TitleCreditCnt.Location = new System.Drawing.Point(5, 58);
            this.Lb_TitleCreditCnt.Name = "Lb_TitleCreditCnt";
            this.Lb_TitleCreditCnt.Size = new System.Drawing.Size(65, 13);
            this.Lb_TitleCreditCnt.TabIndex = 4;
            this.Lb_TitleCreditCnt.Text = "Credit Count";
            // 
            // Lb_TitleDebitSum
            // 
            this.Lb_TitleDebitSum.AutoSize = true;
            this.Lb_TitleDebitSum.Location = new System.Drawing.Point(5, 43);
            this.Lb_TitleDebitSum.Name = "Lb_TitleDebitSum";
            this.Lb_TitleDebitSum.Size = new System.Drawing.Size(53, 13);
            this.Lb_TitleDebitSum.TabIndex = 3;
            this.Lb_TitleDebitSum.Text = "DebitSum";
            // 
            // Lb_TitleDebitCnt
            // 
            this.Lb_TitleDebitCnt.AutoSize = true;
            this.Lb_TitleDebitCnt.Location = new System.Drawing.Point(5, 27);
            this.Lb_TitleDebitCnt.Name = "Lb_TitleDebitCnt";
            this.Lb_TitleDebitCnt.Size = new System.Drawing.Size(63, 13);
            this.Lb_TitleDebitCnt.TabIndex = 2;
            this.Lb_TitleDebitCnt.Text = "Debit Count";
            // 
            // Lb_TitleSum
            // 
            this.Lb_TitleSum.AutoSize = true;
            this.Lb_TitleSum.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lb_TitleSum.Location = new System.Drawing.Point(3, 3);
            this.Lb_TitleSum.Name = "Lb_TitleSum";
            this.Lb_TitleSum.Size = new System.Drawing.Size(67, 17);
            this.Lb_TitleSum.TabIndex = 1;
            this.Lb_TitleSum.Text = "Summary";
            // 
            // Lb_TrxName
            // 
            this.Lb_TrxName.AutoSize = true;
            this.Lb_TrxName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Lb_TrxName.Location = new System.Drawing.Point(204, 406);
            this.Lb_TrxName.Name = "Lb_TrxName";
            this.Lb_TrxName.Size = new System.Drawing.Size(0, 20);
            this.Lb_TrxName.TabIndex = 20;
            // 
            // Frm_EcrHost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(938, 457);
            this.Controls.Add(this.Lb_TrxName);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Bt_ClearPrinter);
            this.Controls.Add(this.Bt_ClearLog);
            this.Controls.Add(this.Bt_Clear);
            this.Controls.Add(this.Lb_TrxResult);
            this.Controls.Add(this.Tb_Amount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.Rtb_Printer);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Tb_InvoiceNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Tb_AmountCB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Tb_Currency);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Bt_CloseTotals);
            this.Controls.Add(this.Bt_SubTotals);
            this.Controls.Add(this.Bt_Refund);
            this.Controls.Add(this.Bt_PaymentWithCB);
            this.Controls.Add(this.Bt_Payment);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Rtb_Logger);
            this.Controls.Add(this.Bt_LoadLibrary);
            this.Name = "Frm_EcrHost";
            this.Text = "EcrHost";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_EcrHost_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Bt_LoadLibrary;
        private System.Windows.Forms.RichTextBox Rtb_Logger;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Bt_Payment;
        private System.Windows.Forms.Button Bt_PaymentWithCB;
        private System.Windows.Forms.Button Bt_Refund;
        private System.Windows.Forms.Button Bt_SubTotals;
        private System.Windows.Forms.Button Bt_CloseTotals;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox Tb_Currency;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox Tb_AmountCB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox Tb_InvoiceNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox Rtb_Printer;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Tb_Amount;
        private System.Windows.Forms.Label Lb_TrxResult;
        private System.Windows.Forms.Button Bt_Clear;
        private System.Windows.Forms.Button Bt_ClearLog;
        private System.Windows.Forms.Button Bt_ClearPrinter;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label Lb_PosDisp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label Lb_TitleDebitSum;
        private System.Windows.Forms.Label Lb_TitleDebitCnt;
        private System.Windows.Forms.Label Lb_TitleSum;
        private System.Windows.Forms.Label Lb_CbSum;
        private System.Windows.Forms.Label Lb_CbCnt;
        private System.Windows.Forms.Label Lb_CreditSum;
        private System.Windows.Forms.Label Lb_CreditCnt;
        private System.Windows.Forms.Label Lb_DebitSum;
        private System.Windows.Forms.Label Lb_TitleCbSum;
        private System.Windows.Forms.Label Lb_TitleCbCount;
        private System.Windows.Forms.Label Lb_TitleCreditSum;
        private System.Windows.Forms.Label Lb_TitleCreditCnt;
        private System.Windows.Forms.Label Lb_DebitCnt;
        private System.Windows.Forms.Label Lb_TrxName;
    }
}
