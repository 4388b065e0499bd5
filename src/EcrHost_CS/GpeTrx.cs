/*
 * Requests write named values into a native parameter tree and responses read the terminal's
 * answer back from the same tree handle. Each set or get checks the library's status and throws
 * CommonCADWrapperEx naming the parameter when it is not 0. EmptyTrx reads Result and ResultText
 * in its constructor, so a response object can be built only after the run has filled the tree;
 * subclass constructors then read their further fields. Request classes keep no state: their
 * constructors only write into the tree they are given.
 */
using System.Runtime.InteropServices;

namespace CommonCadWrapper
{
    /// <summary>
    /// Base of every response: the result the terminal wrote into the tree after a completed run,
    /// 0 for approved.
    /// </summary>
    public class EmptyTrx
    {
        /// <summary>
        /// The tree handle that getInt reads from; subclasses read their own fields through it.
        /// </summary>
        protected readonly int ptr;
        private readonly int result;
        private readonly string resultText;

        public EmptyTrx(int ptr)
        {
            this.ptr = ptr;
            // A tree without Result throws here, so no response object exists for it.
            result = getInt("Result");
            // Marshal.PtrToStringAnsi returns null for IntPtr.Zero, so resultText is null when the
            // tree has no ResultText, and ToString then prints nothing after the label.
            resultText = Marshal.PtrToStringAnsi(GpePosLib.GetPrmStr(ptr, "ResultText"));
        }

        public static void checkPositive(int value, string message)
        {
            // Zero and negatives both fail; for example, a handle of 0 throws.
            if (value <= 0)
                throw new CommonCADWrapperEx(message);
        }

        public static void checkNull(int value, string message)
        {
            // Requires exactly 0: any other status, positive or negative, throws with the given
            // message.
            if (value != 0)
                throw new CommonCADWrapperEx(message);
        }

        public static void setInt(int ptr, string name, int value)
        {
            checkNull(GpePosLib.SetPrmInt(ptr, name, value), name + ": parameter not set\n");
        }

        protected int getInt(string name)
        {
            int value;
            // value is returned only when the status is 0; otherwise the throw comes first.
            checkNull(GpePosLib.GetPrmInt(ptr, name, out value), name + ": missing in response\n");
            return value;
        }

        public bool isTrxApporoved()
        {
            // Only Result 0 counts as approved; every other value, negative included, does not.
            return result == 0;
        }

        public string trxResultString()
        {
            return resultText;
        }

        public override string ToString()
        {
            // For example, Result 0 with ResultText "OK" gives "Result: 0\nResultText: OK\n".
            return "Result: " + result + "\nResultText: " + resultText + "\n";
        }
    }

    public class PaymentRequest
    {
        public PaymentRequest(int ptr, int amount, int currency, string invoiceNr)
        {
            EmptyTrx.setInt(ptr, "Amount", amount);
            EmptyTrx.setInt(ptr, "Currency", currency);
            // A null invoiceNr leaves InvoiceNr unset, while an empty string is still written.
            if (invoiceNr != null)
                EmptyTrx.checkNull(GpePosLib.SetPrmStr(ptr, "InvoiceNr", invoiceNr), "InvoiceNr: parameter not set\n");
        }

        public PaymentRequest(int ptr, int amount, int amountCashBack, int currency, string invoiceNr)
            : this(ptr, amount, currency, invoiceNr)
        {
            EmptyTrx.setInt(ptr, "CashBack", amountCashBack);
        }
    }

    public class RefundRequest : PaymentRequest
    {
        /// <summary>
        /// Writes exactly the fields of a plain payment, with no cash back.
        /// </summary>
        public RefundRequest(int ptr, int amount, int currency, string invoiceNr)
            : base(ptr, amount, currency, invoiceNr)
        {
        }
    }

    /// <summary>
    /// Close 0: the terminal only reports its batch.
    /// </summary>
    public class SubTotalsRequest
    {
        public SubTotalsRequest(int ptr)
        {
            EmptyTrx.setInt(ptr, "Close", 0);
        }
    }

    /// <summary>
    /// Close 1: the terminal compares its batch with the host's totals, then closes it.
    /// </summary>
    public class CloseTotalsRequest
    {
        public CloseTotalsRequest(int ptr, CloseTotalsIn inSum)
        {
            // The six host totals follow in a fixed order; a failed set throws and leaves the
            // earlier fields already written.
            EmptyTrx.setInt(ptr, "Close", 1);
            EmptyTrx.setInt(ptr, "EcrDebitCnt", inSum.debitCnt);
            EmptyTrx.setInt(ptr, "EcrDebitSum", inSum.debitSum);
            EmptyTrx.setInt(ptr, "EcrCreditCnt", inSum.creditCnt);
            EmptyTrx.setInt(ptr, "EcrCreditSum", inSum.creditSum);
            EmptyTrx.setInt(ptr, "EcrCbCnt", inSum.cbCnt);
            EmptyTrx.setInt(ptr, "EcrCbSum", inSum.cbSum);
        }
    }

    public struct CloseTotalsIn
    {
        public int debitCnt;
        public int debitSum;
        public int creditCnt;
        public int creditSum;
        public int cbCnt;
        public int cbSum;
    }

    /// <summary>
    /// The approval code is only there when the run was approved.
    /// </summary>
    public class PaymentResponse : EmptyTrx
    {
        /// <summary>
        /// Stays 0 when the run is not approved.
        /// </summary>
        private readonly int authCode;

        public PaymentResponse(int ptr) : base(ptr)
        {
            // AuthCode is not read on a decline, so a declined tree without it does not throw.
            if (isTrxApporoved())
                authCode = getInt("AuthCode");
        }

        public override string ToString()
        {
            // D6 pads to six digits: 4217 prints as "004217".
            return base.ToString() + (isTrxApporoved() ? "AuthCode: " + authCode.ToString("D6") + "\n" : "");
        }
    }

    public class RefundResponse : PaymentResponse
    {
        public RefundResponse(int ptr) : base(ptr)
        {
        }
    }

    /// <summary>
    /// The terminal's own totals of its batch.
    /// </summary>
    public class SubTotalsResponse : EmptyTrx
    {
        /// <summary>
        /// This order sets both the read order and the print order, and sizes totals.
        /// </summary>
        private static readonly string[] totalsNames = { "DebitCnt", "DebitSum", "CreditCnt", "CreditSum", "CbCnt", "CbSum" };
        private readonly int[] totals = new int[totalsNames.Length];

        public SubTotalsResponse(int ptr) : base(ptr)
        {
            // Any missing total throws, even when Result was present.
            for (int i = 0; i < totals.Length; i++)
                totals[i] = getInt(totalsNames[i]);
        }

        public override string ToString()
        {
            string text = base.ToString();
            for (int i = 0; i < totals.Length; i++)
                text += totalsNames[i] + ": " + totals[i] + "\n";
            return text;
        }
    }

    /// <summary>
    /// The totals of the batch that the close compared and closed.
    /// </summary>
    public class CloseTotalsResponse : SubTotalsResponse
    {
        /// <summary>
        /// Reads the same six fields as a subtotals response.
        /// </summary>
        public CloseTotalsResponse(int ptr) : base(ptr)
        {
        }
    }
}
