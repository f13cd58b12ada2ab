/*
 * Checks the print model without printing anything. It covers the presets of a new graphics
 * document and reads items back by casting their untyped Data according to ItemType. It also
 * round-trips one PrintInfo per mode through System.Text.Json, and checks the defaults of each
 * element class and the numeric layout of the FontColors and FontStyles enums.
 */
using System.Text.Json;
using ALVOVIA.Print.Domain;
using Xunit;

namespace ALVOVIA.Print.Tests;

public class GraphicsDocumentTests
{
    [Fact]
    public void NewDocumentCarriesPresetsAndItemsReadBackByType()
    {
        var document = new ALVOVIAPrintDocument();

        // The three presets differ only in size: 6, 8.5 and 10 points, all Arial.
        Assert.Equal(("Arial", 6f), (document.SmallFont.FontFamily, document.SmallFont.Size));
        Assert.Equal(("Arial", 8.5f), (document.NormalFont.FontFamily, document.NormalFont.Size));
        Assert.Equal(("Arial", 10f), (document.BigFont.FontFamily, document.BigFont.Size));
        Assert.Empty(document.Items);
        Assert.Null(document.PrinterNames);
        Assert.Null(document.Margin);
        Assert.Null(document.OpenCashDrawCommand);

        document.Items.Add(new() { ItemType = DrawItemTypes.SectionStart });
        document.Items.Add(new() { ItemType = DrawItemTypes.Text, Data = new Item() { Text = "Total" } });
        // Height is set to 0 so the read-back yields "0" instead of the -1 default.
        document.Items.Add(new() { ItemType = DrawItemTypes.NewLine, Data = new NewLine() { Height = 0 } });
        document.Items.Add(new() { ItemType = DrawItemTypes.Line, Data = new Line() { DrawStyle = DrawStyles.Dot } });
        document.Items.Add(new() { ItemType = DrawItemTypes.Image, Data = new ImageInfo() { Data = new byte[] { 1, 2 } } });
        document.Items.Add(new() { ItemType = DrawItemTypes.QRCode, Data = new QRCodeInfo() { Text = "INV-1" } });
        document.Items.Add(new() { ItemType = DrawItemTypes.SectionEnd });

        // Data is held as an untyped object, so each arm casts it to the class its ItemType
        // implies. Section items have null Data and fall to the last arm, where null maps to
        // "section".
        var read = document.Items.Select(item => item.ItemType switch
        {
            DrawItemTypes.Text => ((Item)item.Data).Text,
            DrawItemTypes.NewLine => ((NewLine)item.Data).Height.ToString(),
            DrawItemTypes.Line => ((Line)item.Data).DrawStyle.ToString(),
            DrawItemTypes.Image => ((ImageInfo)item.Data).Data.Length.ToString(),
            DrawItemTypes.QRCode => ((QRCodeInfo)item.Data).Text,
            _ => item.Data?.ToString() ?? "section",
        });
        // The image reads back as its byte count, 2 here, and the line as its style name.
        Assert.Equal(new[] { "section", "Total", "0", "Dot", "2", "INV-1", "section" }, read);
    }
}

public class PrintInfoTests
{
    [Fact]
    public void EachModeCarriesItsOwnListThroughJson()
    {
        var printers = new List<string>() { "Receipt" };
        var bytes = new byte[] { 0x1B, 0x70 };
        var requests = new[]
        {
            new PrintInfo() { PrintMode = PrintModes.Graphics, GraphicsDocuments = new() { new() { PrinterNames = printers, NoOfCopies = 2 } } },
            new PrintInfo() { PrintMode = PrintModes.Html, HTMLDocuments = new() { new() { Printers = printers, Data = new() { "<p>1</p>" } } } },
            new PrintInfo() { PrintMode = PrintModes.PDF, PDFDocuments = new() { new() { Printers = printers, Data = bytes } } },
            new PrintInfo() { PrintMode = PrintModes.RawText, RawDocuments = new() { new() { Printers = printers, Data = bytes } } },
        };
        // Entries line up by index with requests. NoOfCopies is boxed as short so it compares
        // equal to the boxed short read back, and the byte arrays compare by content.
        var expected = new object[] { (short)2, "<p>1</p>", bytes, bytes };

        for (var i = 0; i < requests.Length; i++)
        {
            // Each request is serialized and parsed back separately, so every check runs on a
            // fresh copy, not on the original objects.
            var copy = JsonSerializer.Deserialize<PrintInfo>(JsonSerializer.Serialize(requests[i]))!;

            Assert.Equal(requests[i].PrintMode, copy.PrintMode);
            // Exactly one of the four lists may be non-null after the round trip, so unset lists
            // must come back as null.
            Assert.Single(new object?[] { copy.GraphicsDocuments, copy.HTMLDocuments, copy.PDFDocuments, copy.RawDocuments }, list => list != null);
            (List<string> Printers, object Data) read = copy.PrintMode switch
            {
                PrintModes.Graphics => (copy.GraphicsDocuments[0].PrinterNames, copy.GraphicsDocuments[0].NoOfCopies),
                PrintModes.Html => (copy.HTMLDocuments[0].Printers, copy.HTMLDocuments[0].Data[0]),
                PrintModes.PDF => (copy.PDFDocuments[0].Printers, copy.PDFDocuments[0].Data),
                _ => (copy.RawDocuments[0].Printers, copy.RawDocuments[0].Data),
            };
            // The copied printer list is a new list, so this compares its elements.
            Assert.Equal(printers, read.Printers);
            Assert.Equal(expected[i], read.Data);
        }
    }
}

public class RuleTests
{
    [Fact]
    public void ElementClassesStartWithTheirStatedDefaults()
    {
        var item = new Item();
        // An Item starts left aligned, black, spanning 0 to 100 on X with the normal font type.
        Assert.Equal((TextAlignment.Left, "#000000", 0f, 100f, FontTypes.Normal), (item.Alignment, item.Color, item.StartX, item.EndX, item.FontType));
        Assert.Null(item.Font);
        var newLine = new NewLine();
        // NewLine defaults to a height of -1 and resets the start X.
        Assert.Equal((-1f, true), (newLine.Height, newLine.ResetStartX));
        var line = new Line();
        Assert.Equal((2, DrawStyles.Solid, 0f, 100f, "#000000"), (line.Thickness, line.DrawStyle, line.StartX, line.EndX, line.Color));
        var image = new ImageInfo();
        Assert.Equal((TextAlignment.Center, 5f, 5f, true, ImageSize.Fixed), (image.Alignment, image.MarginTop, image.MarginBottom, image.AdjustY, image.Size));
        var qrCode = new QRCodeInfo();
        Assert.Equal((TextAlignment.Center, 5f, 5f), (qrCode.Alignment, qrCode.MarginTop, qrCode.MarginBottom));
        var margin = new MarginInfo();
        Assert.Equal((0, 0, 0, 0), (margin.Top, margin.Bottom, margin.Left, margin.Right));
        var font = new FontInfo();
        Assert.Equal(("Arial", 8.5f), (font.FontFamily, font.Size));
    }

    [Fact]
    public void FontColorsAreInBlueGreenRedOrder()
    {
        // The values run blue, green, red from the high byte down: blue is 0xFF0000, red is
        // 0x0000FF, and yellow, red plus green, is 0x00FFFF.
        Assert.Equal(0xFF0000, (int)FontColors.Blue);
        Assert.Equal(0x0000FF, (int)FontColors.Red);
        Assert.Equal(0x00FFFF, (int)FontColors.Yellow);
    }

    [Fact]
    public void FontStylesCombineAsFlags()
    {
        var style = FontStyles.Bold | FontStyles.Underline;

        // Combining Bold and Underline gives 5, and ToString lists both names joined by a comma,
        // which shows the enum combines as flags.
        Assert.Equal(5, (int)style);
        Assert.Equal("Bold, Underline", style.ToString());
    }
}
