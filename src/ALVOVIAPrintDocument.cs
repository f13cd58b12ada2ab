/*
 * Describes a print job as plain data with no behaviour. A document carries copy count, preview
 * flag, printer names, three preset fonts, margins, cash drawer settings and an ordered list of
 * draw items. Each draw item pairs a DrawItemTypes tag with an untyped Data object, so a reader
 * must pick the cast by the tag. The classes below hold settings for text, new lines, lines,
 * images and QR codes, with enums for styles, sizes and alignment.
 */
namespace ALVOVIA.Print;

public class ALVOVIAPrintStatus
{
    public bool Success { get; set; }
    public string? Error { get; set; }
}

public class ALVOVIAPrintDocument
{

    /// <summary>
    /// Fills the three preset fonts and an empty item list. Margin, PrinterNames and
    /// OpenCashDrawCommand are not set, so they stay null until assigned, and NoOfCopies stays 0.
    /// </summary>
    public ALVOVIAPrintDocument()
    {
        SmallFont = new FontInfo()
        {
            FontFamily = "Arial",
            Size = 6,
        };
        NormalFont = new FontInfo()
        {
            FontFamily = "Arial",
            Size = 8.5f,
        };
        BigFont = new FontInfo()
        {
            FontFamily = "Arial",
            Size = 10,
        };
        Items = new();
    }

    public short NoOfCopies { get; set; }
    public bool IsPreview { get; set; }
    public List<string> PrinterNames { get; set; }
    public FontInfo BigFont { get; set; }
    public FontInfo NormalFont { get; set; }
    public FontInfo SmallFont { get; set; }
    public MarginInfo Margin { get; set; }
    public List<DrawItem> Items { get; set; }

    public bool OpenCashDraw { get; set; }
    public string OpenCashDrawCommand { get; set; }
}

public class MarginInfo
{
    public MarginInfo()
    {
        Top = 0;
        Bottom = 0;
        Right = 0;
        Left = 0;
    }

    public int Top { get; set; }
    public int Bottom { get; set; }
    public int Left { get; set; }
    public int Right { get; set; }
}

public class FontInfo
{
    /// <summary>
    /// A bare FontInfo equals the document's NormalFont preset, Arial at 8.5.
    /// </summary>
    public FontInfo()
    {
        FontFamily = "Arial";
        Size = 8.5f;
    }

    public string FontFamily { get; set; }
    public float Size { get; set; }
}
public enum DrawItemTypes
{
    Line,
    NewLine,
    Text,
    Image,
    SectionStart,
    SectionEnd,
    QRCode
}
public enum DrawStyles
{
    Solid,
    Dash,
    Dot,
    DashDot,
    DashDotDot
}

public class DrawItem
{
    public DrawItemTypes ItemType { get; set; }
    /// <summary>
    /// Declared as object, so any value fits and nothing here checks that it matches ItemType.
    /// </summary>
    public object Data { get; set; }
}

public class Item
{
    /// <summary>
    /// Text spans StartX 0 to EndX 100, left aligned, black, with the Normal font type. Text and
    /// Font stay null, and FontStyle is Regular as the enum's zero value.
    /// </summary>
    public Item()
    {
        Alignment = TextAlignment.Left;
        Color = "#000000";
        StartX = 0;
        EndX = 100;
        FontType = FontTypes.Normal;
    }
    public string? Text { get; set; }
    public TextAlignment Alignment { get; set; }
    public string Color { get; set; }
    public float StartX { get; set; }
    public float EndX { get; set; }
    public bool Overflow { get; set; }
    public FontTypes FontType { get; set; }
    public FontStyles FontStyle { get; set; }
    public FontInfo Font { get; set; }
}

public class NewLine
{
    public NewLine()
    {
        // Height starts at -1, not 0, so a bare NewLine differs from one whose Height is set to 0.
        Height = -1;
        ResetStartX = true;
    }
    public float Height { get; set; }
    public bool ResetStartX { get; set; }
}

public class Line
{
    public Line()
    {
        // MarginTop and MarginBottom are not set, so they start at 0.
        Thickness = 2;
        DrawStyle = DrawStyles.Solid;
        StartX = 0;
        EndX = 100;
        Color = "#000000";
    }
    public int Thickness { get; set; }
    public DrawStyles DrawStyle { get; set; }
    public float StartX { get; set; }
    public float EndX { get; set; }
    public string Color { get; set; }
    public float MarginTop { get; set; }
    public float MarginBottom { get; set; }
}

public enum FontColors
{
    Black = 0x000000,
    Blue = 0xFF0000,
    Cyan = 0xFFFF00,
    Green = 0x00FF00,
    Magenta = 0xFF00FF,
    Red = 0x0000FF,
    White = 0xFFFFFF,
    Yellow = 0x00FFFF
}

[Flags] //There can be combinations of these values e.g. Bold+Underlined
public enum FontStyles
{
    /// <summary>
    /// Each value is its own bit, so Bold | Underline is 1 + 4 = 5 and HasFlag(FontStyles.Bold) on
    /// it is true; Regular sets no bit.
    /// </summary>
    Regular = 0,
    Bold = 1,
    Italic = 2,
    Underline = 4,
    Strikeout = 8
}

public enum FontTypes
{
    Small,
    Normal,
    Big,
    Custom
}
public enum TextAlignment
{
    Left,
    Center,
    Right
}

public class ImageInfo
{
    /// <summary>
    /// Images start centered with 5 above and below, AdjustY on and Fixed size. Data stays null,
    /// and Height and Width stay 0 until set.
    /// </summary>
    public ImageInfo()
    {
        Alignment = TextAlignment.Center;
        MarginTop = 5;
        MarginBottom = 5;
        AdjustY = true;
        Size = ImageSize.Fixed;
    }
    public byte[] Data { get; set; }
    public float Height { get; set; }
    public float Width { get; set; }
    public ImageSize Size { get; set; }
    public TextAlignment Alignment { get; set; }
    public float MarginTop { get; set; }
    public float MarginBottom { get; set; }
    public float StartX { get; set; }
    public float EndX { get; set; }
    public bool AdjustY { get; set; }
}
public enum ImageSize
{
    Fixed,
    HeightBasedOnWidthPercentageRatio,
    HeightSameAsWidthPercentage
}
public class QRCodeInfo
{
    /// <summary>
    /// Like ImageInfo, it starts centered with margins of 5, while Text stays null and Size 0.
    /// </summary>
    public QRCodeInfo()
    {
        Alignment = TextAlignment.Center;
        MarginTop = 5;
        MarginBottom = 5;
    }
    public string Text { get; set; }
    public float Size { get; set; }
    public TextAlignment Alignment { get; set; }
    public float MarginTop { get; set; }
    public float MarginBottom { get; set; }
    public float StartX { get; set; }
    public float EndX { get; set; }
}
