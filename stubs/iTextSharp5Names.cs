// Stand-in: the PDF code was written against iTextSharp 5, which the registry does not serve.
// iTextSharp.LGPLv2.Core does the work; these members give the calling code the names it uses
// (BaseColor.BLACK and BLUE, Paragraph.Add(string), Image.GetInstance(string, bool)) and hand on
// to the port.
namespace iTextSharp.text
{
    public static class ITextSharp5Names
    {
        extension(BaseColor)
        {
            public static BaseColor BLACK => BaseColor.Black;
            public static BaseColor BLUE => BaseColor.Blue;
        }

        extension(Image)
        {
            public static Image GetInstance(string filename, bool recover) => Image.GetInstance(System.IO.Path.GetFullPath(filename));
        }

        public static bool Add(this Paragraph paragraph, string text) => paragraph.Add(new Chunk(text, paragraph.Font));
    }
}
