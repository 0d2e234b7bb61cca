/*
 * Passes an input PDF path and an output path, set beforehand through write-only properties, to a
 * native text-extraction function and returns its status code. The paths are copied into unmanaged
 * ANSI memory for the call and freed afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace LowLevelPdf
{
    #region class pdfToText

    public sealed class pdfToText
    {
        #region private - variables

        private String _pdfFile;
        private String _outputFile;

        #endregion

        #region public - members

        unsafe public uint ExtractPdfToText()
        {
            int retVal = 0;
            IntPtr pFile = IntPtr.Zero, pOut = IntPtr.Zero;
            try
            {
                 pFile = Marshal.StringToCoTaskMemAnsi(_pdfFile);
                 pOut = Marshal.StringToCoTaskMemAnsi(_outputFile);
                 retVal = NativeMethods._startPDFExtraction((sbyte*)pFile, (sbyte*)pOut);

            }
            catch (Exception)
            { 
                // Any managed exception during marshalling or the native call becomes the status
                // -1.
                retVal = -1;
            }
            
            // Runs whether or not the call failed; freeing IntPtr.Zero does nothing, so an early
            // failure is still handled.
            Marshal.FreeCoTaskMem(pFile);
            Marshal.FreeCoTaskMem(pOut);
            // Unchecked cast keeps the bits, so -1 is returned as 4294967295.
            return unchecked((uint)retVal);
        }

        #endregion

        #region public - properties

        public String input
        { 
            set { _pdfFile = value; }
        }

        public String output
        {
            set { _outputFile = value; }
        }

        #endregion
    }

    #endregion

    #region class NativeMethods

    class NativeMethods
    {
        [DllImport("pdf.dll", EntryPoint = "_startPDFExtraction")]
        unsafe public static extern int _startPDFExtraction(sbyte* _ptrPDFFile, sbyte* _ptrPDFOutput);
    }


    #endregion
}
