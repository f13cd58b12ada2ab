/*
 * Pairs PDF content, held as raw bytes, with its target printer names.
 */
namespace ALVOVIA.Print.Domain;

public class PDFPrintInfo
{
    public List<string> Printers { get; set; }
    public byte[] Data { get; set; }
}
