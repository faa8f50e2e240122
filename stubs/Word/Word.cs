// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word), which needs Word
// itself. See README.md.
namespace Microsoft.Office.Interop.Word
{
    // TODO Create Report writes the Word report (ThreadFun, Word stand-in, progress)
    public class Document { }
}
