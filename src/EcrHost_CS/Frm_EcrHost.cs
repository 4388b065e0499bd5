/*
 * A Windows Forms test host that drives card-terminal transactions through a wrapper object and
 * keeps running totals on screen. Loading the library first creates the wrapper, logs its packed
 * version and registers two callbacks: one that echoes receipt text into the printer box, and one
 * that asks the user about a signature. Each transaction button follows the same path. It marks
 * the transaction pending, parses the input boxes, calls the wrapper, and shows the result. An
 * approved result updates the shared trxSum, and the handler finally redraws the summary panel.
 * Close totals sends trxSum to the wrapper and then resets it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcrHost_CS
{
    public partial class Frm_EcrHost : Form
    {
        /// <summary>
        /// Assigned only in Bt_LoadLibrary_Click and null until then, so a transaction button
        /// pressed first throws a NullReferenceException that the general catch reports as "Other
        /// Error".
        /// </summary>
        private CommonCADWrapper ei;

        /// <summary>
        /// Running totals shared by all handlers: the update methods below write to it,
        /// refreshSummary reads it into the labels, and Bt_CloseTotals_Click sends it to the
        /// wrapper and then clears it.
        /// </summary>
        TrxSummary trxSum = new TrxSummary();

        public Frm_EcrHost()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Counts one debit and adds its amount; called only after the terminal approves a payment.
        /// </summary>
        private void updatePaymentSum (int amt)
        {
            trxSum.incCountDebit();
            trxSum.addDebitSum(amt);

        }

        /// <summary>
        /// The payment part goes to the debit totals and the cashback part to separate cashback
        /// totals. For example, amt 1000 with cbAmt 200 gives debit count +1 and sum +1000, and
        /// cashback count +1 and sum +200; the 200 is not added to the debit sum.
        /// </summary>
        private void updatePaymentCashBackSum(int amt, int cbAmt)
        {
            updatePaymentSum(amt);

            trxSum.incCountCashBack();
            trxSum.addCashBackSum(cbAmt);

        }

        /// <summary>
        /// Refunds are kept as credits, apart from the debits, so close totals can report both.
        /// </summary>
        private void updateRefund (int amt)
        {
            trxSum.incCountCredit();
            trxSum.addCreditSum(amt);

        }
        /// <summary>
        /// Copies all six totals into the summary labels; it must run after any change to trxSum,
        /// or the panel shows stale numbers.
        /// </summary>
        private void refreshSummary()
        {

            Lb_DebitCnt.Text = trxSum.getTotalsDebitCount().ToString();
            Lb_DebitSum.Text = trxSum.getTotalsDebitSum().ToString();

            Lb_CreditCnt.Text = trxSum.getTotalsCreditCount().ToString();
            Lb_CreditSum.Text = trxSum.getTotalsCreditSum().ToString();

            Lb_CbCnt.Text = trxSum.getTotalsCBCount().ToString();
            Lb_CbSum.Text = trxSum.getTotalsCBSum().ToString();
            Invalidate();

        }

        /// <summary>
        /// Resets the totals and redraws at once, so the panel shows zeros right after a close.
        /// </summary>
        private void nullSummary()
        {
            trxSum.Clear();

            refreshSummary();
                
        }

        /// <summary>
        /// Writes the START banner and sets the result label to a pending state in black. The cast
        /// requires a Button sender, because the button caption is used as the transaction name.
        /// </summary>
        private void newTransation(Object btSender)
        {
            String thisName = ((Button)btSender).Text;
            Lb_TrxResult.ForeColor = Color.Black;

            Rtb_Logger.AppendText("\n\n********* START ***********\n");
            Rtb_Logger.AppendText("         " + thisName + "            \n");
            Rtb_Logger.AppendText("*******************************\n");

            Lb_TrxName.Text = thisName;
            Lb_TrxResult.Text = "is pending";

            // Refresh repaints now instead of waiting for the message loop, so the pending state
            // shows before the wrapper call later in the same handler returns.
            Rtb_Logger.Refresh();
            Lb_TrxResult.Refresh();
            Lb_TrxName.Refresh();
        }
        private void Bt_LoadLibrary_Click(object sender, EventArgs e)
        {
            Rtb_Logger.AppendText("Library is loading...\n");

            ei = new CommonCADWrapper();
            CommonCADWrapper.prnCb printer;
            CommonCADWrapper.dlgCb dialog;
            int ver;

            if (ei != null)
            {
                ver = ei.loadIface();

                // The version is packed one byte per field, from the most significant byte down;
                // for example 0x01020304 prints as 1.2.3.4.
                Rtb_Logger.AppendText("Library ver.:"+ (ver >> 24) 
                                   +"."+((ver>>16) & 0x00FF)
                                   + "." + ((ver >> 8) & 0x0000FF)
                                   + "." + (ver & 0x000000FF)
                                   + "\n");
            }
            else
            {
                Rtb_Logger.AppendText("Library loading failed\n");
            }

            // Hands formPrinter to the wrapper as a callback; a return of 0 is treated as success,
            // and any other value as failure.
            printer = new CommonCADWrapper.prnCb(formPrinter);
            ver = ei.regPrinter(printer);
            if (ver == 0)
            {
                Rtb_Logger.AppendText("Printer registerd OK\n");
            }
            else
            {
                Rtb_Logger.AppendText("Printer registerd Failed\n");
            }

            dialog = new CommonCADWrapper.dlgCb(sigantureDialog);
            ver = ei.regDialog(dialog);
            if (ver == 0)
            {
                Rtb_Logger.AppendText("Dialog registerd OK\n");
            }
            else
            {
                Rtb_Logger.AppendText("Dialog registerd Failed\n");
            }


        }

        /// <summary>
        /// Printer callback: imd equal to 1 gives an Immediate banner, and any other value a Normal
        /// one. Empty text logs "No Ticket". The codepage is ignored and the return value is always
        /// 0.
        /// </summary>
        private int formPrinter(String text, int codepage, int imd )
        {
            if (text.Length > 0)
            {
                if (imd == 1)
                {
                    Rtb_Printer.AppendText("---------- [Immediate] ----------\n");
                }
                else 
                {
                    Rtb_Printer.AppendText("------------ [Normal] -----------\n");
                }
                Rtb_Printer.AppendText(text);
                Rtb_Printer.AppendText("--------------------------------------\n");
                Rtb_Printer.AppendText("\n");
                Rtb_Printer.AppendText("\n");
            }
            else
            {
                Rtb_Printer.AppendText("No Ticket\n");
            }
            return 0;
        }

        /// <summary>
        /// Signature callback: it returns 1 only when the user picks No. Any other result,
        /// including the Cancel that closing the window produces, is logged as yes and returns 0.
        /// </summary>
        private int sigantureDialog()
        {
            int ret = 0;

            SignForm sign = new SignForm();
            sign.ShowDialog();

            if (sign.DialogResult == DialogResult.No)
            {
                ret = 1;
                Rtb_Logger.AppendText("Signature No\n");
            }
            else
            {
                Rtb_Logger.AppendText("Signature Yes\n");
            }
            // The form shown with ShowDialog is not disposed on close, so it is disposed here
            // after its DialogResult has been read.
            sign.Dispose();

            Rtb_Logger.Refresh();

            return ret;

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the interface only if the library was loaded; closing the form before loading
        /// skips this step.
        /// </summary>
        private void Frm_EcrHost_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (ei != null)
                ei.closeIface();
        }

        /// <summary>
        /// Takes the common response base, so payment, refund, subtotal and close responses all
        /// share one display path. Green means approved and red means not approved, and the
        /// response's own text is appended to the log.
        /// </summary>
        private void displayTrxResult(CommonCadWrapper.EmptyTrx trxResult)
        {
            if (trxResult.isTrxApporoved())
            {
                Lb_TrxResult.ForeColor = Color.Green;
            }
            else
            {
                Lb_TrxResult.ForeColor = Color.Red;
            }

            Rtb_Logger.AppendText(trxResult.ToString());

            Lb_TrxResult.Text = trxResult.trxResultString();
            Lb_TrxResult.Refresh();

            
        }

        /// <summary>
        /// Used by every catch block; OrangeRed separates an error from a declined transaction,
        /// which shows red.
        /// </summary>
        private void displayTrxFailed()
        {
            Lb_TrxResult.ForeColor = Color.OrangeRed;
            Lb_TrxResult.Text = "FAILED!" ;
        }

        private void Bt_Payment_Click(object sender, EventArgs e)
        {
            
            int amt=0;
            int currency=0;
            String invNumber = null;

            try
            {
                newTransation(sender);

                // An empty box keeps the default of 0, or null for the invoice. Non-numeric or
                // out-of-range text makes int.Parse throw, which the general catch reports.
                if (Tb_Amount.Text.Length > 0)
                    amt = int.Parse(Tb_Amount.Text);

                if (Tb_Currency.Text.Length > 0)
                    currency = int.Parse(Tb_Currency.Text);

                if (Tb_InvoiceNumber.Text.Length > 0)
                    invNumber = Tb_InvoiceNumber.Text;


                CommonCadWrapper.PaymentResponse payRes;


                // Three-argument overload; the cashback handler uses the four-argument one.
                payRes = ei.posPayment(amt, currency,invNumber);

                if (payRes != null)
                {

                    displayTrxResult(payRes);

                    // Only approved payments are added to the totals; a declined response is shown
                    // but not counted.
                    if (payRes.isTrxApporoved())
                        updatePaymentSum(amt);


                }
                else
                {
                    // A null response is turned into a wrapper exception so that it takes the same
                    // logging and failure path as a thrown error.
                    throw new CommonCADWrapperEx("Transaction failed\n");
                }



            }
            catch (CommonCADWrapperEx ex)
            {
                Rtb_Logger.AppendText("Transaction Error: ex:" + ex.Message + "\n");
                displayTrxFailed();


            }
            catch (Exception ex)
            {
                Rtb_Logger.AppendText("Other Error: ex:" + ex.Message + "\n");
                displayTrxFailed();

            }
            finally
            {
                // Runs on success and on failure, so every START banner gets an END and the
                // summary is redrawn.
                Rtb_Logger.AppendText("********** END ************\n");


                refreshSummary();
            }
        }

        private void Lb_TrxResult_Click(object sender, EventArgs e)
        {

        }

        private void Bt_Clear_Click(object sender, EventArgs e)
        {
            Tb_Amount.Clear();
            Tb_AmountCB.Clear();

            Tb_Currency.Clear();
            Tb_InvoiceNumber.Clear();
        }

        private void Bt_ClearLog_Click(object sender, EventArgs e)
        {
            Rtb_Logger.Clear();
        }

        private void Bt_ClearPrinter_Click(object sender, EventArgs e)
        {
            Rtb_Printer.Clear();
        }

        private void Bt_PaymentWithCB_Click(object sender, EventArgs e)
        {


            int amt = 0;
            int amtcb = 0;
            int currency = 0;
            String invNumber = null;

            try
            {

                newTransation(sender);

                if (Tb_Amount.Text.Length > 0)
                    amt = int.Parse(Tb_Amount.Text);

                // The cashback amount is read only here; other handlers ignore the cashback box.
                if (Tb_AmountCB.Text.Length > 0)
                    amtcb = int.Parse(Tb_AmountCB.Text);

                if (Tb_Currency.Text.Length > 0)
                    currency = int.Parse(Tb_Currency.Text);

                if (Tb_InvoiceNumber.Text.Length > 0)
                    invNumber = Tb_InvoiceNumber.Text;


                CommonCadWrapper.PaymentResponse payRes;

                payRes = ei.posPayment(amt, amtcb, currency, invNumber);

                if (payRes != null)
                {

                    displayTrxResult(payRes);

                    // Both the payment and the cashback totals are updated, and only on approval.
                    if (payRes.isTrxApporoved())
                        updatePaymentCashBackSum(amt, amtcb);

                }
                else
                {
                    throw new CommonCADWrapperEx("Transaction failed\n");
                }



            }
            catch (CommonCADWrapperEx ex)
            {
                Rtb_Logger.AppendText("Transaction Error: ex:" + ex.Message + "\n");
                displayTrxFailed();


            }
            catch (Exception ex)
            {
                Rtb_Logger.AppendText("Other Error: ex:" + ex.Message + "\n");

                displayTrxFailed();

            }
            finally
            {
                Rtb_Logger.AppendText("********** END ************\n");


                refreshSummary();
            }
        }

        private void Bt_Refund_Click(object sender, EventArgs e)
        {
            
            int amt = 0;
            int currency = 0;
            String invNumber = null;

            try
            {
                newTransation(sender);

                if (Tb_Amount.Text.Length > 0)
                    amt = int.Parse(Tb_Amount.Text);

                if (Tb_Currency.Text.Length > 0)
                    currency = int.Parse(Tb_Currency.Text);

                if (Tb_InvoiceNumber.Text.Length > 0)
                    invNumber = Tb_InvoiceNumber.Text;

                CommonCadWrapper.RefundResponse rfnRes;

                rfnRes = ei.posRefund(amt, currency, invNumber);


                if (rfnRes != null)
                {
                    displayTrxResult(rfnRes);

                    // An approved refund goes into the credit totals, using the amount typed in.
                    if (rfnRes.isTrxApporoved())
                        updateRefund(amt);

          
                }
                else
                {
                    // Sets the failed state before throwing; the catch below then sets it again
                    // and logs the message.
                    displayTrxFailed();
                    throw new CommonCADWrapperEx("Transaction failed\n");
                }



            }
            catch (CommonCADWrapperEx ex)
            {
                Rtb_Logger.AppendText("Transaction Error: ex:" + ex.Message + "\n");
                displayTrxFailed();


            }
            catch (Exception ex)
            {
                Rtb_Logger.AppendText("Other Error: ex:" + ex.Message + "\n");
                displayTrxFailed();
                
            }
            finally
            {
                Rtb_Logger.AppendText("********** END ************\n");
                refreshSummary();
            }
        }

        private void Bt_SubTotals_Click(object sender, EventArgs e)
        {
            
            try
            {

                newTransation(sender);

                CommonCadWrapper.SubTotalsResponse subTotalsRes;

                subTotalsRes = ei.posSubTotals();


                // A null response neither throws nor shows a result, so the label stays "is
                // pending". Subtotals do not change trxSum, so the summary is not redrawn.
                if (subTotalsRes != null)
                {
                    displayTrxResult(subTotalsRes);
                }




            }
            catch (CommonCADWrapperEx ex)
            {
                Rtb_Logger.AppendText("Transaction Error: ex:" + ex.Message + "\n");
                displayTrxFailed();


            }
            catch (Exception ex)
            {
                Rtb_Logger.AppendText("Other Error: ex:" + ex.Message + "\n");
                displayTrxFailed();

            }
            finally
            {
                Rtb_Logger.AppendText("********** END ************\n");


            }
        }

        private void Bt_CloseTotals_Click(object sender, EventArgs e)
        {
            
            try
            {

                // The caption is read before newTransation so it can be logged in the "Finished"
                // line.
                string thisButton = ((Button)sender).Text;
                newTransation(sender);

                // This is a struct declared without new, so all six fields must be assigned before
                // the call; a field added to it must be set here too.
                CommonCadWrapper.CloseTotalsIn totals;
                totals.debitCnt = trxSum.getTotalsDebitCount();
                totals.creditCnt = trxSum.getTotalsCreditCount();
                totals.cbCnt = trxSum.getTotalsCBCount();

                totals.debitSum = trxSum.getTotalsDebitSum();
                totals.creditSum = trxSum.getTotalsCreditSum();
                totals.cbSum = trxSum.getTotalsCBSum();

                CommonCadWrapper.CloseTotalsResponse closeTotalsRes;


                closeTotalsRes = ei.posCloseTotals(totals);


                if (closeTotalsRes != null)
                {
                    Rtb_Logger.AppendText(thisButton + " Finished\n");
                    displayTrxResult(closeTotalsRes);

                    // The totals are reset after any non-null response, approved or not, so the
                    // next close starts from zero.
                    nullSummary();

                }
                else
                {
                    displayTrxFailed();
                    throw new CommonCADWrapperEx("Transaction failed\n");
                }



            }
            catch (CommonCADWrapperEx ex)
            {
                Rtb_Logger.AppendText("Transaction Error: ex:" + ex.Message + "\n");
                displayTrxFailed();


            }
            catch (Exception ex)
            {
                Rtb_Logger.AppendText("Other Error: ex:" + ex.Message + "\n");
                displayTrxFailed();

            }
            finally
            {
                // The summary is not redrawn here, because nullSummary already did it on success
                // and the totals are unchanged on failure.
                Rtb_Logger.AppendText("********** END ************\n");
                Rtb_Logger.Refresh();
                Lb_TrxResult.Refresh();
            }
        }
    }
}
