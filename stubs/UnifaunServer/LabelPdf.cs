// Stand-in for the Unifaun REST API: the label and document PDFs that the real service renders.
// Writes a one-page PDF by hand (Helvetica, WinAnsi text, a correct xref table) holding the
// lines it is given; no PDF library is used.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnifaunServer
{
    internal static class LabelPdf
    {
        // 100 x 150 mm, the size of a thermal shipping label.
        private const int PageWidth = 283;
        private const int PageHeight = 425;

        public static byte[] Create(string title, IList<string> lines)
        {
            var content = new StringBuilder();
            content.Append("BT\n/F1 14 Tf\n20 ").Append(PageHeight - 30).Append(" Td\n(").Append(Escape(title)).Append(") Tj\n");

            // Smaller steps when there are many lines, so all of them stay on the page.
            int step = lines.Count == 0 ? 13 : System.Math.Min(13, (PageHeight - 60) / lines.Count);
            int size = System.Math.Max(4, System.Math.Min(10, step - 2));
            content.Append("/F1 ").Append(size).Append(" Tf\n0 -").Append(step + 6).Append(" Td\n");
            for (int i = 0; i < lines.Count; i++)
            {
                if (i > 0)
                    content.Append("0 -").Append(step).Append(" Td\n");
                content.Append('(').Append(Escape(lines[i])).Append(") Tj\n");
            }
            content.Append("ET\n");
            byte[] stream = Encoding.ASCII.GetBytes(content.ToString());

            var objects = new List<byte[]>
            {
                Ascii("<< /Type /Catalog /Pages 2 0 R >>"),
                Ascii("<< /Type /Pages /Kids [3 0 R] /Count 1 >>"),
                Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + PageWidth + " " + PageHeight + "] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>"),
                Ascii("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"),
                Concat(Ascii("<< /Length " + stream.Length + " >>\nstream\n"), stream, Ascii("endstream")),
            };

            using (var ms = new MemoryStream())
            {
                Write(ms, Ascii("%PDF-1.4\n"));
                Write(ms, new byte[] { (byte)'%', 0xE2, 0xE3, 0xCF, 0xD3, (byte)'\n' });
                var offsets = new List<long>();
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(ms.Position);
                    Write(ms, Ascii((i + 1) + " 0 obj\n"));
                    Write(ms, objects[i]);
                    Write(ms, Ascii("\nendobj\n"));
                }
                long xref = ms.Position;
                var sb = new StringBuilder();
                sb.Append("xref\n0 ").Append(objects.Count + 1).Append('\n');
                sb.Append("0000000000 65535 f \n");
                foreach (var off in offsets)
                    sb.Append(off.ToString("D10")).Append(" 00000 n \n");
                sb.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\n");
                sb.Append("startxref\n").Append(xref).Append("\n%%EOF\n");
                Write(ms, Ascii(sb.ToString()));
                return ms.ToArray();
            }
        }

        // PDF string escaping; characters 128-255 (Latin-1, the same in WinAnsi for å, ä, ö, é...)
        // are written as octal escapes, anything beyond as '?'.
        private static string Escape(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s ?? string.Empty)
            {
                if (c == '(' || c == ')' || c == '\\')
                    sb.Append('\\').Append(c);
                else if (c < 32)
                    sb.Append(' ');
                else if (c < 127)
                    sb.Append(c);
                else if (c >= 160 && c <= 255)
                    sb.Append('\\').Append(System.Convert.ToString(c, 8).PadLeft(3, '0'));
                else
                    sb.Append('?');
            }
            return sb.ToString();
        }

        private static byte[] Ascii(string s) => Encoding.ASCII.GetBytes(s);

        private static byte[] Concat(params byte[][] parts)
        {
            using (var ms = new MemoryStream())
            {
                foreach (var p in parts)
                    ms.Write(p, 0, p.Length);
                return ms.ToArray();
            }
        }

        private static void Write(Stream s, byte[] b) => s.Write(b, 0, b.Length);
    }
}
