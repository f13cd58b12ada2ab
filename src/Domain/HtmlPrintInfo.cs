/*
 * Pairs HTML content, held as a list of strings, with its target printers.
 */
namespace ALVOVIA.Print.Domain;

public class HtmlPrintInfo
{
    public List<string> Printers { get; set; }
    public List<string> Data { get; set; }
    

}
