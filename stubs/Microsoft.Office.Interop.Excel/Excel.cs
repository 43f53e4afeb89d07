// Stand-in for Microsoft.Office.Interop.Excel (no Excel and no interop package here), with only
// the members that Form1 and StokListesics call. The books are real .xlsx files, read and written
// with ClosedXML. Where Excel would show a book to the user (Visible = true), the stand-in saves
// it as a new .xlsx file in the current folder and prints that file's path on standard output.
using System;
using System.Collections.Generic;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible
        {
            set
            {
                if (value)
                {
                    foreach (Workbook kitap in Workbooks.AcikKitaplar)
                    {
                        Console.WriteLine(kitap.YeniDosyayaKaydet());
                    }
                }
            }
        }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        internal List<Workbook> AcikKitaplar { get; } = new List<Workbook>();

        public Workbook Add()
        {
            XLWorkbook kitap = new XLWorkbook();
            kitap.AddWorksheet("Sayfa1");
            return Ekle(kitap);
        }

        public Workbook Open(string dosyaYolu)
        {
            return Ekle(new XLWorkbook(dosyaYolu));
        }

        private Workbook Ekle(XLWorkbook kitap)
        {
            Workbook workbook = new Workbook(kitap);
            AcikKitaplar.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly XLWorkbook kitap;

        internal Workbook(XLWorkbook kitap)
        {
            this.kitap = kitap;
            Sheets = new Sheets(kitap);
        }

        public Sheets Sheets { get; }

        public void Close(bool degisiklikleriKaydet)
        {
            kitap.Dispose();
        }

        internal string YeniDosyayaKaydet()
        {
            string dosyaYolu = Path.Combine(Environment.CurrentDirectory, $"Kitap_{DateTime.Now:yyyyMMdd_HHmmss_fff}.xlsx");
            kitap.SaveAs(dosyaYolu);
            return dosyaYolu;
        }
    }

    public class Sheets
    {
        private readonly XLWorkbook kitap;

        internal Sheets(XLWorkbook kitap)
        {
            this.kitap = kitap;
        }

        // Sheets are counted from 1, as in Excel.
        public Worksheet this[int sira] => new Worksheet(kitap.Worksheet(sira));
    }

    public class Worksheet
    {
        private readonly IXLWorksheet sayfa;

        internal Worksheet(IXLWorksheet sayfa)
        {
            this.sayfa = sayfa;
        }

        public string Name
        {
            set { sayfa.Name = value; }
        }

        public Range Cells => new Range(sayfa, null);

        public Range UsedRange => new Range(sayfa, sayfa.RangeUsed());
    }

    public class Range
    {
        private readonly IXLWorksheet sayfa;
        private readonly IXLRange alan;

        internal Range(IXLWorksheet sayfa, IXLRange alan)
        {
            this.sayfa = sayfa;
            this.alan = alan;
        }

        // Cells[satir, sutun], counted from 1: reading gives that cell, writing stores the text unchanged.
        public dynamic this[int satir, int sutun]
        {
            get { return new Range(sayfa, sayfa.Cell(satir, sutun).AsRange()); }
            set { sayfa.Cell(satir, sutun).SetValue((object)value); }
        }

        public object Value => alan.FirstCell().Value;

        public Range Rows => this;

        // Only Rows.Count is called, so Count is the number of rows (0 on an empty sheet).
        public int Count => alan?.RowCount() ?? 0;
    }
}
