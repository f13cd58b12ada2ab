/*
 * Pairs raw bytes to print with the names of the target printers.
 */
namespace ALVOVIA.Print.Domain;

public class RawPrintInfo
{
    public List<string> Printers { get; set; }
    public byte[] Data { get; set; }

}
