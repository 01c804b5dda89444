using OfficeOpenXml;
using Service.Models.DTO;
using System;

namespace Service.Helpers
{
	public class SummaryXlsxHelper
	{
		private static int CURSOR_ROW_START = 2;

		private DateTime DateStart;
		private DateTime DateEnd;
		private string Locale;

		public SummaryXlsxHelper(string locale, DateTime ds, DateTime df)
		{
			DateStart = ds;
			DateEnd = df;
			Locale = locale;
		}

		public void FillPage(SummaryXlsxGenPage page, ExcelWorksheet sheet)
		{
			int tableStartCell = 1;
			// Row 1 holds table names, so data starts at row 2.
			int cursor = CURSOR_ROW_START; // Начало ячеек со второй строчки (первая строка для заголовков таблицы)
			int cell = 1; // Ячейка "А" (A - 1, B - 2, C - 3 и так далее)
			int tableIter = 0;

			foreach (var table in page.Tables)
			{
				tableIter++;

                // Tables sit side by side on one sheet. Each one starts in the column after the
                // previous table's widest row.
                sheet.Cells[1, cell].Value = table.Name;
				sheet.Cells[1, cell].Style.Font.Bold = true;

				if (tableIter == 1)
					sheet.Column(1).Width = 10; // дата обычно занимает 10 знаков

				cursor = CURSOR_ROW_START;
				tableStartCell = cell;
				cell++;
				int tableEndCell = cell;
				
				foreach (var row in table.Rows)
				{
					cell = tableStartCell;

					foreach (var col in row.Cells)
					{						
						try
						{
							// Skips cells already covered by a row span from an earlier row, so
							// values are not written into a merged area.
							while (sheet.Cells[cursor, cell].Merge)
								cell++;
                        }
						catch(Exception)
                        {
						}

						// Numeric-looking text is stored as an int so Excel treats it as a number;
						// anything else stays text.
						var valueOfNum = int.TryParse(col.Value, out var valueInt);
						
						if (valueOfNum)
							sheet.Cells[cursor, cell].Value = valueInt;
						else
							sheet.Cells[cursor, cell].Value = col.Value;

						if (col.ColSpan > 1 || col.RowSpan > 1)
						try
						{ 
							sheet.Cells[cursor, cell, cursor + col.RowSpan - 1, cell + col.ColSpan - 1].Merge = true;
						}
						catch(Exception)
						{
						}

						// Advances by the span even when the merge failed.
						cell += col.ColSpan;
					}
					
					tableEndCell = Math.Max(tableEndCell, cell);
					cursor++;
				}				
				cell = tableEndCell;
			}
		}
	}
}
