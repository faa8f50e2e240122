// Stand-in for Microsoft Word's interop assembly (Microsoft.Office.Interop.Word), which needs Word
// itself. It holds only the types and members that PQA's report writer calls, keeps the document's
// paragraphs, tables and pictures in order, and saves them as a real .docx through
// DocumentFormat.OpenXml. See README.md.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public Application()
        {
            Documents = new Documents();
        }

        public Documents Documents { get; private set; }

        /// <summary>
        /// Quit does nothing in this stub, while Word's Application.Quit closes the Word
        /// application.
        /// </summary>
        public void Quit() { }
    }

    public class Documents
    {
        /// <summary>
        /// Word's Documents.Add also puts the new document into the Documents collection; this stub
        /// keeps no reference to it and only returns it.
        /// </summary>
        public Document Add()
        {
            return new Document();
        }
    }

    public class Document
    {
        /// <summary>The body in document order: Paragraph and Table objects.</summary>
        internal readonly List<object> Blocks = new List<object>();

        public Document()
        {
            Paragraphs = new Paragraphs(this);
            Tables = new Tables(this);
        }

        public Paragraphs Paragraphs { get; private set; }
        public Tables Tables { get; private set; }

        /// <summary>
        /// Close does nothing in this stub, while Word's Document.Close closes the document.
        /// </summary>
        public void Close() { }

        public void SaveAs2(object FileName)
        {
            using (WordprocessingDocument package = WordprocessingDocument.Create((string)FileName, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = package.AddMainDocumentPart();
                W.Body body = new W.Body();
                foreach (object block in Blocks)
                {
                    Paragraph paragraph = block as Paragraph;
                    body.Append(paragraph != null ? (OpenXmlElement)paragraph.Range.ToOpenXml(main) : ((Table)block).ToOpenXml(main));
                }
                main.Document = new W.Document(body);
            }
        }
    }

    public class Paragraphs
    {
        private readonly Document document;

        internal Paragraphs(Document document)
        {
            this.document = document;
        }

        /// <summary>Adds an empty paragraph at the end of the document.</summary>
        public Paragraph Add()
        {
            Paragraph paragraph = new Paragraph();
            document.Blocks.Add(paragraph);
            return paragraph;
        }
    }

    public class Paragraph
    {
        public Paragraph()
        {
            Range = new Range();
        }

        public Range Range { get; private set; }
    }

    /// <summary>The text of a paragraph or table cell, and the pictures that follow it.</summary>
    public class Range
    {
        public Range()
        {
            Text = "";
            InlineShapes = new InlineShapes();
        }

        public string Text { get; set; }
        public InlineShapes InlineShapes { get; private set; }

        internal W.Paragraph ToOpenXml(MainDocumentPart main)
        {
            W.Paragraph paragraph = new W.Paragraph(new W.Run(new W.Text(Text) { Space = SpaceProcessingModeValues.Preserve }));
            foreach (byte[] picture in InlineShapes.Pictures)
            {
                paragraph.Append(InlineShapes.ToOpenXml(main, picture));
            }
            return paragraph;
        }
    }

    public class InlineShapes
    {
        internal readonly List<byte[]> Pictures = new List<byte[]>();

        /// <summary>Embeds the picture file's bytes as they are now.</summary>
        public void AddPicture(string FileName)
        {
            Pictures.Add(File.ReadAllBytes(FileName));
        }

        internal static W.Run ToOpenXml(MainDocumentPart main, byte[] picture)
        {
            ImagePart part = main.AddImagePart(ImagePartType.Png);
            using (MemoryStream stream = new MemoryStream(picture))
            {
                part.FeedData(stream);
            }
            long cx, cy;
            using (System.Drawing.Image image = System.Drawing.Image.FromStream(new MemoryStream(picture)))
            {
                // 9525 EMU to a pixel at 96 dpi, narrowed to the 6-inch text width.
                cx = image.Width * 9525L;
                cy = image.Height * 9525L;
                if (cx > 5486400)
                {
                    cy = cy * 5486400 / cx;
                    cx = 5486400;
                }
            }
            uint id = (uint)main.ImageParts.Count();
            string name = "Picture " + id;
            return new W.Run(new W.Drawing(new DW.Inline(
                new DW.Extent { Cx = cx, Cy = cy },
                new DW.DocProperties { Id = id, Name = name },
                new A.Graphic(new A.GraphicData(new PIC.Picture(
                    new PIC.NonVisualPictureProperties(
                        new PIC.NonVisualDrawingProperties { Id = id, Name = name },
                        new PIC.NonVisualPictureDrawingProperties()),
                    new PIC.BlipFill(new A.Blip { Embed = main.GetIdOfPart(part) }, new A.Stretch(new A.FillRectangle())),
                    new PIC.ShapeProperties(
                        new A.Transform2D(new A.Offset { X = 0, Y = 0 }, new A.Extents { Cx = cx, Cy = cy }),
                        new A.PresetGeometry { Preset = A.ShapeTypeValues.Rectangle })))
                { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))));
        }
    }

    public class Tables
    {
        private readonly Document document;

        internal Tables(Document document)
        {
            this.document = document;
        }

        /// <summary>Puts a table in place of the paragraph that holds the range.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns)
        {
            Table table = new Table(NumRows, NumColumns);
            int index = document.Blocks.FindIndex(block => block is Paragraph && ((Paragraph)block).Range == Range);
            if (index < 0)
            {
                document.Blocks.Add(table);
            }
            else
            {
                document.Blocks[index] = table;
            }
            return table;
        }
    }

    public class Table
    {
        private readonly Cell[,] cells;

        internal Table(int rows, int columns)
        {
            cells = new Cell[rows, columns];
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < columns; c++)
                {
                    cells[r, c] = new Cell();
                }
            }
        }

        /// <summary>Row and column count from 1.</summary>
        public Cell Cell(int Row, int Column)
        {
            return cells[Row - 1, Column - 1];
        }

        internal W.Table ToOpenXml(MainDocumentPart main)
        {
            W.Table table = new W.Table(new W.TableProperties(new W.TableBorders(
                new W.TopBorder { Val = W.BorderValues.Single },
                new W.LeftBorder { Val = W.BorderValues.Single },
                new W.BottomBorder { Val = W.BorderValues.Single },
                new W.RightBorder { Val = W.BorderValues.Single },
                new W.InsideHorizontalBorder { Val = W.BorderValues.Single },
                new W.InsideVerticalBorder { Val = W.BorderValues.Single })));
            for (int r = 0; r < cells.GetLength(0); r++)
            {
                W.TableRow row = new W.TableRow();
                for (int c = 0; c < cells.GetLength(1); c++)
                {
                    row.Append(new W.TableCell(cells[r, c].Range.ToOpenXml(main)));
                }
                table.Append(row);
            }
            return table;
        }
    }

    public class Cell
    {
        public Cell()
        {
            Range = new Range();
        }

        public Range Range { get; private set; }
    }
}
