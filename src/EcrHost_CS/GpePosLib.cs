using System;
using System.Runtime.InteropServices;

namespace CommonCadWrapper
{
    /// <summary>
    /// The native terminal library's entry points. Parameters travel in a tree created for one
    /// transaction class, with int and string values under their names.
    /// </summary>
    public static class GpePosLib
    {
        private const string LibName = "GpePosLib";

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int PrintCB(string text, int codepage, int imd, int test);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int DialogCB(int dlgIdx, int test);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int OpenLibrary(string path);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void CloseLibrary();

        /// <summary>
        /// Packed as major &lt;&lt; 24 | minor &lt;&lt; 16 | build &lt;&lt; 8 | revision.
        /// </summary>
        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetVersion();

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int RegisterPrintCB(PrintCB callback);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int RegisterDialogCB(DialogCB callback);

        /// <summary>
        /// Returns the tree handle, above 0 on success.
        /// </summary>
        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int CreatePrmTree(int classId);

        /// <summary>
        /// Returns 0 when the run completed, approved or declined.
        /// </summary>
        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int RunTransaction(int classId, int tree);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetPrmInt(int tree, string name, int value);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int SetPrmStr(int tree, string name, string value);

        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int GetPrmInt(int tree, string name, out int value);

        /// <summary>
        /// The library keeps the text; IntPtr.Zero when the tree holds none under that name.
        /// </summary>
        [DllImport(LibName, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr GetPrmStr(int tree, string name);
    }

    public static class GpeTrxClass
    {
        public const int GPE_TRX_PURCHASE_CID = 1;
        public const int GPE_TRX_PURCHASE_CB_CID = 2;
        public const int GPE_TRX_REFUND_CID = 3;
        public const int GPE_TRX_CLOSE_TOTALS = 4;
    }

    public static class GpeDialogIdx
    {
        public const int DlgSignature = 1;
    }
}
