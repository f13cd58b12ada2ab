/*
 * Builds a graphics receipt out of drawing items, wraps it and three other documents in one
 * PrintInfo request per PrintModes value, and writes the list to the console as indented JSON.
 * Each request fills only the document list that matches its mode.
 */
using System.Text.Json;
using ALVOVIA.Print;
using ALVOVIA.Print.Domain;

// A caller's part: it builds one request per print mode and writes them out; printing is left to
// the printing side.
var receipt = new ALVOVIAPrintDocument()
{
    PrinterNames = new() { "Receipt printer" },
    NoOfCopies = 1,
    Margin = new() { Top = 5, Left = 2, Right = 2 },
    OpenCashDraw = true,
    OpenCashDrawCommand = "1B70001950",
};
// Section markers carry no Data, unlike the drawing items between them.
receipt.Items.Add(new() { ItemType = DrawItemTypes.SectionStart });
receipt.Items.Add(new() { ItemType = DrawItemTypes.Text, Data = new Item() { Text = "Total 12.50", FontType = FontTypes.Big, FontStyle = FontStyles.Bold } });
receipt.Items.Add(new() { ItemType = DrawItemTypes.NewLine, Data = new NewLine() });
receipt.Items.Add(new() { ItemType = DrawItemTypes.Line, Data = new Line() { DrawStyle = DrawStyles.Dash } });
receipt.Items.Add(new() { ItemType = DrawItemTypes.Image, Data = new ImageInfo() { Data = new byte[] { 0x89, 0x50, 0x4E, 0x47 }, Width = 40, Height = 20 } });
receipt.Items.Add(new() { ItemType = DrawItemTypes.QRCode, Data = new QRCodeInfo() { Text = "INV-0001", Size = 30 } });
receipt.Items.Add(new() { ItemType = DrawItemTypes.SectionEnd });

// The other document lists on each request stay unset.
var requests = new List<PrintInfo>()
{
    new() { PrintMode = PrintModes.Graphics, GraphicsDocuments = new() { receipt } },
    new() { PrintMode = PrintModes.Html, HTMLDocuments = new() { new() { Printers = new() { "Office printer" }, Data = new() { "<p>Invoice INV-0001</p>" } } } },
    new() { PrintMode = PrintModes.PDF, PDFDocuments = new() { new() { Printers = new() { "Office printer" }, Data = "%PDF-1.4"u8.ToArray() } } },
    new() { PrintMode = PrintModes.RawText, RawDocuments = new() { new() { Printers = new() { "Receipt printer" }, Data = "Total 12.50\n"u8.ToArray() } } },
};

// WriteIndented lays the JSON out over several lines.
Console.WriteLine(JsonSerializer.Serialize(requests, new JsonSerializerOptions() { WriteIndented = true }));
