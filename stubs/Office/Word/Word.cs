// Stand-in for Microsoft.Office.Interop.Word: only the types and members WordEdit uses, so that it
// compiles. Word is not installed here, so creating an Application fails as it does on a machine
// without Word (COM class not registered). Nothing in the program calls WordEdit.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Application()
        {
            // REGDB_E_CLASSNOTREG, what COM answers for a class that is not installed.
            throw new COMException("Word is not installed on this machine.", unchecked((int)0x80040154));
        }

        public Documents Documents { get; private set; }

        public bool Visible { get; set; }

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public interface Documents
    {
        Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible);
    }

    public interface Document
    {
        Tables Tables { get; }

        void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended,
            ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData,
            ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks,
            ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks);

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public interface Tables
    {
        Table this[int Index] { get; }
    }

    public interface Table
    {
        Cell Cell(int Row, int Column);
    }

    public interface Cell
    {
        Range Range { get; }
    }

    public interface Range
    {
        string Text { get; set; }
    }

    public enum WdSaveFormat
    {
        wdFormatDocument = 0
    }
}
