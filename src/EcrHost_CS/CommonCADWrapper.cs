/*
 * Wraps a native payment library for a cash-register host: loadIface opens it with a config file
 * and closeIface closes it. The host registers its print and signature-dialog handlers through
 * private relay methods, which the library calls back. Each transaction method creates a parameter
 * tree for one transaction class, fills it through a request object, runs the transaction with the
 * same class and handle, and wraps the tree in a response object. The tree handle passes through
 * these steps as a plain int.
 */
using System.Windows.Forms;

namespace EcrHost_CS
{
    class CommonCADWrapper
    {
        public delegate int prnCb(string text, int codepage, int imd);
        /// <summary>
        /// Host handler that the print relay forwards to. It is null until regPrinter runs, so the
        /// relay must not be called with test 0 before then.
        /// </summary>
        private prnCb ecrPrinter;

        public delegate int dlgCb();
        private dlgCb ecrDlgSignature;

        private CommonCadWrapper.GpePosLib.PrintCB printRelay;
        private CommonCadWrapper.GpePosLib.DialogCB dialogRelay;

        public CommonCADWrapper()
        {

        }
        public void closeIface()
        {
            CommonCadWrapper.GpePosLib.CloseLibrary();
        }
        public int loadIface()
        {
            // This path is relative, so it is resolved against the process working directory
            // rather than the executable's folder.
            string path = "./EcrCfg.ini";

            CommonCadWrapper.GpePosLib.OpenLibrary(path);

            return CommonCadWrapper.GpePosLib.GetVersion();
        }

        /// <summary>
        /// Relay passed to the library. A nonzero test returns 0 without calling the host printer;
        /// test 0 forwards the text, codepage and imd and returns the host's result.
        /// </summary>
        private int textPrinterRutine(string text, int codepage, int imd, int test)
        {
            if (test == 0)
            {
                return ecrPrinter(text, codepage, imd);
            }
            else
                return 0;
        }
        private int generalDialogRutine(int dlgIdx, int test)
        {
            // The result stays -1 for any dialog index other than DlgSignature when test is 0. For
            // example, another dialog index with test 0 gives -1, while any nonzero test gives 0.
            int result = -1;
            if (test == 0)
            {
                switch (dlgIdx)
                {
                    case CommonCadWrapper.GpeDialogIdx.DlgSignature:
                        result = ecrDlgSignature();
                        break;
                }
            }
            else
                result = 0;
            return result;

        }

        public int regPrinter(prnCb inPrinter)
        {
            ecrPrinter = inPrinter;
            // The relay delegate is kept in a field, so it lives as long as the library may call it.
            printRelay = textPrinterRutine;
            return CommonCadWrapper.GpePosLib.RegisterPrintCB(printRelay);
        }
        public int regDialog(dlgCb inDialog)
        {
            ecrDlgSignature = inDialog;
            // Calling regDialog again overwrites any earlier handler, and only the signature
            // dialog index reaches that handler.
            dialogRelay = generalDialogRutine;
            return CommonCadWrapper.GpePosLib.RegisterDialogCB(dialogRelay);
        }

        public CommonCadWrapper.PaymentResponse posPayment(int amount, int amountCashBack, int currency, string invoiceNr)
        {
            int ptr = CommonCadWrapper.GpePosLib.CreatePrmTree(CommonCadWrapper.GpeTrxClass.GPE_TRX_PURCHASE_CB_CID);
            CommonCadWrapper.EmptyTrx.checkPositive(ptr, "Creation Root Tree Failed\n");


            // The object is discarded; only its constructor, which receives the tree handle, is
            // needed here.
            new CommonCadWrapper.PaymentRequest(ptr, amount, amountCashBack, currency, invoiceNr);

            // RunTransaction gets the same class as CreatePrmTree; the cashback class here pairs
            // with the cashback request built above.
            CommonCadWrapper.EmptyTrx.checkNull(CommonCadWrapper.GpePosLib.RunTransaction(CommonCadWrapper.GpeTrxClass.GPE_TRX_PURCHASE_CB_CID, ptr), "Payment: transaction process failed\n");

            return new CommonCadWrapper.PaymentResponse(ptr);
        }
        public CommonCadWrapper.PaymentResponse posPayment(int amount, int currency, string invoiceNr)
        {
            int ptr = CommonCadWrapper.GpePosLib.CreatePrmTree(CommonCadWrapper.GpeTrxClass.GPE_TRX_PURCHASE_CID);
            CommonCadWrapper.EmptyTrx.checkPositive(ptr, "Creation Root Tree Failed\n");

            new CommonCadWrapper.PaymentRequest(ptr, amount, currency, invoiceNr);

            CommonCadWrapper.EmptyTrx.checkNull(CommonCadWrapper.GpePosLib.RunTransaction(CommonCadWrapper.GpeTrxClass.GPE_TRX_PURCHASE_CID, ptr), "Payment: transaction process failed\n");

            return new CommonCadWrapper.PaymentResponse(ptr);
        }
        public CommonCadWrapper.RefundResponse posRefund(int amount, int currency, string invoiceNr)
        {
            int ptr = CommonCadWrapper.GpePosLib.CreatePrmTree(CommonCadWrapper.GpeTrxClass.GPE_TRX_REFUND_CID);
            CommonCadWrapper.EmptyTrx.checkPositive(ptr, "Creation Root Tree Failed\n");

            new CommonCadWrapper.RefundRequest(ptr, amount, currency, invoiceNr);

            CommonCadWrapper.EmptyTrx.checkNull(CommonCadWrapper.GpePosLib.RunTransaction(CommonCadWrapper.GpeTrxClass.GPE_TRX_REFUND_CID, ptr), "Refund: transaction process failed\n");

            return new CommonCadWrapper.RefundResponse(ptr);
        }

        public CommonCadWrapper.SubTotalsResponse posSubTotals()
        {
            // This uses the close-totals class, like posCloseTotals. The two methods differ in the
            // request object built on the tree and the response read from it.
            int ptr = CommonCadWrapper.GpePosLib.CreatePrmTree(CommonCadWrapper.GpeTrxClass.GPE_TRX_CLOSE_TOTALS);
            CommonCadWrapper.EmptyTrx.checkPositive(ptr, "Creation Root Tree Failed\n");

            new CommonCadWrapper.SubTotalsRequest(ptr);

            CommonCadWrapper.EmptyTrx.checkNull(CommonCadWrapper.GpePosLib.RunTransaction(CommonCadWrapper.GpeTrxClass.GPE_TRX_CLOSE_TOTALS, ptr), "CloseTotals: transaction process failed\n");

            return new CommonCadWrapper.SubTotalsResponse(ptr);
        }
        public CommonCadWrapper.CloseTotalsResponse posCloseTotals(CommonCadWrapper.CloseTotalsIn inSum)
        {
            int ptr = CommonCadWrapper.GpePosLib.CreatePrmTree(CommonCadWrapper.GpeTrxClass.GPE_TRX_CLOSE_TOTALS);
            CommonCadWrapper.EmptyTrx.checkPositive(ptr, "Creation Root Tree Failed\n");

            new CommonCadWrapper.CloseTotalsRequest(ptr, inSum);

            CommonCadWrapper.EmptyTrx.checkNull(CommonCadWrapper.GpePosLib.RunTransaction(CommonCadWrapper.GpeTrxClass.GPE_TRX_CLOSE_TOTALS, ptr), "CloseTotals: transaction process failed\n");

            return new CommonCadWrapper.CloseTotalsResponse(ptr);
        }

    }
}
