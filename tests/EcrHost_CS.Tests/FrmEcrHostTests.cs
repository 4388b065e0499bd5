/*
 * Each test opens a real host window, loads the library by clicking, and then drives controls
 * found by name, reading labels and text boxes as a user would. The terminal's batch outlives any
 * one form, so tests that count it start with emptyBatch, and one test compares two forms against
 * the same batch. Test parallelization is off because of this shared batch, and because one test
 * changes the process-wide working directory. Signature runs block in a dialog, which a polling
 * timer answers.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EcrHost_CS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EcrHost_CS.Tests
{
    /// <summary>
    /// Drives the shown EcrHost window as a user does, over the stand-in terminal library.
    /// </summary>
    public class FrmEcrHostTests
    {
        /// <summary>
        /// Show comes before any click because Button.PerformClick fires only on a button that can
        /// be selected, which needs a visible form; load false leaves the library unopened for the
        /// error test.
        /// </summary>
        private static Frm_EcrHost open(bool load = true)
        {
            Frm_EcrHost host = new Frm_EcrHost();
            host.Show();
            if (load)
                click(host, "Bt_LoadLibrary");
            return host;
        }

        private static Control find(Form host, string name)
        {
            // Find with true searches nested containers; [0] throws when no control has the name,
            // so a misspelled name fails the test at once.
            return host.Controls.Find(name, true)[0];
        }

        private static void click(Form host, string name)
        {
            ((Button)find(host, name)).PerformClick();
        }

        private static void type(Form host, string name, string text)
        {
            // Text is set directly, with no parsing; the form parses the text only when a button
            // is clicked.
            find(host, name).Text = text;
        }

        private static string text(Form host, string name)
        {
            return find(host, name).Text;
        }

        /// <summary>
        /// cashBack defaults to "" so each run clears any cash back left from an earlier run.
        /// </summary>
        private static void run(Form host, string button, string amount, string cashBack = "")
        {
            type(host, "Tb_Amount", amount);
            type(host, "Tb_AmountCB", cashBack);
            click(host, button);
        }

        /// <summary>
        /// Presses the given SignForm button as soon as the dialog is shown.
        /// </summary>
        private static Timer answerSignature(string button)
        {
            // A System.Windows.Forms.Timer ticks through the UI thread's message loop, so it can
            // fire while a modal dialog's loop is pumping and the clicked button has not yet
            // returned.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    // The Visible check skips forms that are created but not yet shown.
                    if (f.Name == "SignForm" && f.Visible)
                    {
                        // Stopping before the click makes one timer answer exactly one dialog.
                        timer.Stop();
                        click(f, button);
                        break;
                    }
                }
            };
            timer.Start();
            // Returned so the caller's using disposes it, ending the polling even if no dialog
            // appeared.
            return timer;
        }

        /// <summary>
        /// Closes the terminal's batch from a form whose totals are 0, so a test starts from an
        /// empty batch.
        /// </summary>
        private static void emptyBatch()
        {
            // Disposing the form at the end of using closes it, so only the batch state is left
            // for the test that follows.
            using (Frm_EcrHost host = open())
                click(host, "Bt_CloseTotals");
        }

        [Fact]
        public void LoadLibraryLogsVersionAndRegistrations()
        {
            using (Frm_EcrHost host = open())
            {
                string log = text(host, "Rtb_Logger");
                Assert.Contains("Library ver.:1.0.3.7\n", log);
                Assert.Contains("Printer registerd OK\n", log);
                Assert.Contains("Dialog registerd OK\n", log);
            }
        }

        [Fact]
        public void PaymentIsApprovedPrintedAndSummed()
        {
            using (Frm_EcrHost host = open())
            {
                // Currency and invoice are typed once and kept for both runs, since run writes
                // only the amount fields.
                type(host, "Tb_Currency", "978");
                type(host, "Tb_InvoiceNumber", "INV-7");
                run(host, "Bt_Payment", "1000");
                run(host, "Bt_Payment", "250");

                // The label shows only the second run's result.
                Assert.Equal("APPROVED", text(host, "Lb_TrxResult"));
                Assert.Equal(System.Drawing.Color.Green, find(host, "Lb_TrxResult").ForeColor);
                Assert.Contains("AuthCode: ", text(host, "Rtb_Logger"));
                string printer = text(host, "Rtb_Printer");
                Assert.Contains("------------ [Normal] -----------\nPURCHASE\nAMOUNT    1000\nCURRENCY  978\nINVOICE   INV-7\n", printer);
                // Two approved runs: count 2, sum 1000 + 250 = 1250.
                Assert.Equal("2", text(host, "Lb_DebitCnt"));
                Assert.Equal("1250", text(host, "Lb_DebitSum"));
            }
        }

        [Fact]
        public void PaymentWithCashBackSumsAmountAndCashBackApart()
        {
            using (Frm_EcrHost host = open())
            {
                // The cash back is summed apart from the amount: DebitSum holds 1000, not 1200.
                run(host, "Bt_PaymentWithCB", "1000", "200");

                Assert.Equal("APPROVED", text(host, "Lb_TrxResult"));
                Assert.Contains("CASHBACK  200\n", text(host, "Rtb_Printer"));
                Assert.Equal("1", text(host, "Lb_DebitCnt"));
                Assert.Equal("1000", text(host, "Lb_DebitSum"));
                Assert.Equal("1", text(host, "Lb_CbCnt"));
                Assert.Equal("200", text(host, "Lb_CbSum"));
            }
        }

        [Fact]
        public void RefundIsSummedAsCredit()
        {
            using (Frm_EcrHost host = open())
            {
                // A refund counts as credit, so the debit count stays 0.
                run(host, "Bt_Refund", "300");

                Assert.Equal("APPROVED", text(host, "Lb_TrxResult"));
                Assert.Contains("REFUND\nAMOUNT    300\n", text(host, "Rtb_Printer"));
                Assert.Equal("1", text(host, "Lb_CreditCnt"));
                Assert.Equal("300", text(host, "Lb_CreditSum"));
                Assert.Equal("0", text(host, "Lb_DebitCnt"));
            }
        }

        [Fact]
        public void SubTotalsReportsTheTerminalBatchAndKeepsHostTotals()
        {
            // With the batch empty first, the terminal's report equals just these runs: 1000 + 400
            // = 1400 in 2 debits, and 1 cash back of 50.
            emptyBatch();
            using (Frm_EcrHost host = open())
            {
                run(host, "Bt_Payment", "1000");
                run(host, "Bt_PaymentWithCB", "400", "50");
                click(host, "Bt_SubTotals");

                Assert.Equal("APPROVED", text(host, "Lb_TrxResult"));
                Assert.Contains("DebitCnt: 2\nDebitSum: 1400\nCreditCnt: 0\nCreditSum: 0\nCbCnt: 1\nCbSum: 50\n", text(host, "Rtb_Logger"));
                Assert.Contains("SUBTOTALS\n", text(host, "Rtb_Printer"));
                // Subtotals leaves the host's own totals as they were.
                Assert.Equal("2", text(host, "Lb_DebitCnt"));
            }
        }

        [Fact]
        public void CloseTotalsApprovesAgreeingTotalsDeclinesOthersAndZeroesSummary()
        {
            emptyBatch();
            using (Frm_EcrHost host = open())
            {
                run(host, "Bt_Payment", "700");
                run(host, "Bt_Refund", "100");
                // The host's totals (700 debit, 100 credit) match the batch, so the close is
                // approved and the summary is zeroed.
                click(host, "Bt_CloseTotals");

                Assert.Equal("APPROVED", text(host, "Lb_TrxResult"));
                Assert.Contains("CloseTotals Finished\n", text(host, "Rtb_Logger"));
                Assert.Contains("TOTALS AGREE\n", text(host, "Rtb_Printer"));
                Assert.Equal("0", text(host, "Lb_DebitSum"));
                Assert.Equal("0", text(host, "Lb_CreditCnt"));

                // The terminal's batch was closed, so totals of another host no longer agree.
                run(host, "Bt_Payment", "500");
                // The new form's totals are all 0 while the batch holds the 500 payment, so they
                // differ.
                using (Frm_EcrHost other = open())
                {
                    click(other, "Bt_CloseTotals");
                    Assert.Equal("DECLINED", text(other, "Lb_TrxResult"));
                    Assert.Equal(System.Drawing.Color.Red, find(other, "Lb_TrxResult").ForeColor);
                    Assert.Contains("TOTALS DIFFER\n", text(other, "Rtb_Printer"));
                }
            }
        }

        [Fact]
        public void SignaturePurchasePrintsAtOnceAndNoDeclinesIt()
        {
            using (Frm_EcrHost host = open())
            {
                // The timer must run before the click, because the click does not return until the
                // dialog closes.
                using (answerSignature("Bt_Yes"))
                    run(host, "Bt_Payment", "5000");
                Assert.Equal("APPROVED", text(host, "Lb_TrxResult"));
                Assert.Contains("Signature Yes\n", text(host, "Rtb_Logger"));

                click(host, "Bt_ClearPrinter");
                using (answerSignature("Bt_No"))
                    run(host, "Bt_Payment", "6000");

                Assert.Equal("DECLINED", text(host, "Lb_TrxResult"));
                Assert.Contains("Signature No\n", text(host, "Rtb_Logger"));
                Assert.StartsWith("---------- [Immediate] ----------\nPURCHASE\nAMOUNT    6000\n", text(host, "Rtb_Printer"));
                Assert.Equal("1", text(host, "Lb_DebitCnt"));
                Assert.Equal("5000", text(host, "Lb_DebitSum"));
            }
        }

        [Fact]
        public void AmountZeroIsDeclinedWithNoTicketAndNotSummed()
        {
            using (Frm_EcrHost host = open())
            {
                // The printer text is exactly "No Ticket\n", so nothing else was printed.
                run(host, "Bt_Payment", "0");

                Assert.Equal("DECLINED", text(host, "Lb_TrxResult"));
                Assert.Equal(System.Drawing.Color.Red, find(host, "Lb_TrxResult").ForeColor);
                Assert.Equal("No Ticket\n", text(host, "Rtb_Printer"));
                Assert.Equal("0", text(host, "Lb_DebitCnt"));
            }
        }

        [Fact]
        public void CallbacksSurviveGarbageCollection()
        {
            using (Frm_EcrHost host = open())
            {
                // Collecting around the finalizers frees any delegate the form did not keep
                // reachable before the library calls back; the runs below then exercise both the
                // print and the dialog callbacks.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                run(host, "Bt_Payment", "100");

                Assert.Equal("APPROVED", text(host, "Lb_TrxResult"));
                Assert.Contains("AMOUNT    100\n", text(host, "Rtb_Printer"));

                using (answerSignature("Bt_Yes"))
                    run(host, "Bt_Payment", "5000");
                Assert.Contains("Signature Yes\n", text(host, "Rtb_Logger"));
            }
        }

        [Fact]
        public void ErrorsEndAsTheFormWritesThem()
        {
            using (Frm_EcrHost host = open(false))
            {
                // With no library loaded, the run ends in the form's Other Error path.
                run(host, "Bt_Payment", "100");
                Assert.Contains("Other Error: ex:", text(host, "Rtb_Logger"));
                Assert.Equal("FAILED!", text(host, "Lb_TrxResult"));

                click(host, "Bt_LoadLibrary");
                // "12x" is not a number, so the run fails and no credit is counted.
                run(host, "Bt_Refund", "12x");
                Assert.Equal("FAILED!", text(host, "Lb_TrxResult"));
                Assert.Equal("0", text(host, "Lb_CreditCnt"));
            }

            // Without its settings file the library stays closed and refuses every run.
            string cwd = Environment.CurrentDirectory;
            // A fresh empty temporary directory leaves the library without its settings file;
            // finally restores the directory because the setting is process-wide.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                using (Frm_EcrHost host = open())
                {
                    run(host, "Bt_Payment", "100");
                    Assert.Contains("Transaction Error: ex:Payment: transaction process failed\n", text(host, "Rtb_Logger"));
                    Assert.Equal("FAILED!", text(host, "Lb_TrxResult"));
                }
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void ClearButtonsEmptyInputLogAndPrinter()
        {
            using (Frm_EcrHost host = open())
            {
                type(host, "Tb_Currency", "978");
                type(host, "Tb_InvoiceNumber", "INV-1");
                run(host, "Bt_Payment", "10", "5");
                click(host, "Bt_Clear");
                click(host, "Bt_ClearLog");
                click(host, "Bt_ClearPrinter");

                // Bt_Clear empties all four input boxes, including currency and invoice.
                foreach (string name in new[] { "Tb_Amount", "Tb_AmountCB", "Tb_Currency", "Tb_InvoiceNumber", "Rtb_Logger", "Rtb_Printer" })
                    Assert.Equal("", text(host, name));
            }
        }
    }
}
