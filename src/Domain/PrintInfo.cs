/*
 * Bundles one print request. PrintMode holds a single mode while each mode has its own list, and
 * nothing here ties the mode to the list that is filled.
 */
namespace ALVOVIA.Print.Domain;

public class PrintInfo
{
    public PrintModes PrintMode { get; set; }
    public List<ALVOVIAPrintDocument> GraphicsDocuments { get; set; }
    public List<HtmlPrintInfo> HTMLDocuments { get; set; }
    public List<PDFPrintInfo> PDFDocuments { get; set; }
    public List<RawPrintInfo> RawDocuments { get; set; }
}

public enum PrintModes
{
    RawText,
    Graphics,
    Html,
    PDF
}
