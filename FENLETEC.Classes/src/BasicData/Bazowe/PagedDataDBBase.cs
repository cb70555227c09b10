/*
 * Serves single cells of a SQL query result from a window of rows held in memory, fetched a page
 * at a time with a MySQL-style "LIMIT offset, count" clause. GetCellValue loads the first page on
 * first use, then widens, narrows or reloads the window around the requested row. Refresh drops
 * the window, so the next read fetches again. Each fetch also reruns the count query and stores
 * the total in RowCount. PageSize and the query parts must be set before the first read.
 */
using System;
using System.Data;
using FENLETEC.DB;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Classes.BasicData.Bazowe
{
	public class PagedDataDBBase
	{
		/// <summary>
		/// Rows of the current window as strings; cache[i] is absolute row firstItem + i.
		/// </summary>
		private string[][] cache;
		private int firstItem;
		public int PageSize;
		public int PageAddBorderSize;
		public int PageDelBorderSize;
		public int RowCount;
		public string SQLSelectQuery = "";
		public string SQLSelectWherePart = "";
		public string SQLSelectOrderPart = "";
		public string SQLCountQuery = "";

		public PagedDataDBBase()
		{
			RowCount = 0;
		}

		/// <summary>
		/// A negative start returns an empty array without opening a connection. The &lt;LIMIT&gt;
		/// and &lt;WHERE&gt; placeholders in the select text are filled in place, and any that are
		/// missing are appended in the order where, order, limit. For example, start 400 with
		/// PageSize 200 gives "LIMIT 400, 200".
		/// </summary>
		private string[][] getCachePart(int start)
		{
			if (start < 0)
				return new string[0][];

			BD bd = new BD(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, "fenletec", "PASSWORD_PLACEHOLDER", 0);
			RowCount = Convert.ToInt32(bd.ExQueryScalar(SQLCountQuery + " " + SQLSelectWherePart + ";"));

			string limit = "LIMIT " + start.ToString() + ", " + PageSize.ToString();
			string query = "";
			bool hasLimitTag = SQLSelectQuery.IndexOf("<LIMIT>") > -1;
			bool hasWhereTag = SQLSelectQuery.IndexOf("<WHERE>") > -1;

			if (hasLimitTag && hasWhereTag)
				query = SQLSelectQuery.Trim().Replace("<LIMIT>", limit).Replace("<WHERE>", SQLSelectWherePart) + " " + SQLSelectOrderPart.Trim() + ";";
			else if (hasLimitTag)
				query = SQLSelectQuery.Trim().Replace("<LIMIT>", limit) + " " + SQLSelectWherePart.Trim() + " " + SQLSelectOrderPart.Trim() + ";";
			else if (hasWhereTag)
				query = SQLSelectQuery.Trim().Replace("<WHERE>", SQLSelectWherePart) + " " + SQLSelectOrderPart.Trim() + " " + limit + ";";
			else
				query = SQLSelectQuery.Trim() + " " + SQLSelectWherePart.Trim() + " " + SQLSelectOrderPart.Trim() + " " + limit + ";";

			DataTable dt = bd.ExQueryDT(query);
			// Every cell is kept as its ToString text, so database nulls become empty strings.
			string[][] part = new string[dt.Rows.Count][];
			for (int rowIndex = 0; rowIndex < dt.Rows.Count; rowIndex++)
			{
				part[rowIndex] = new string[dt.Columns.Count];
				for (int colIndex = 0; colIndex < dt.Columns.Count; colIndex++)
					part[rowIndex][colIndex] = dt.Rows[rowIndex][colIndex].ToString();
			}
			bd.Dispose();
			dt.Dispose();
			return part;
		}

		public string GetCellValue(int row, int col)
		{
			if (cache == null)
			{
				cache = getCachePart(0);
				firstItem = 0;
			}
			else if (row >= firstItem && row <= firstItem + cache.GetLength(0))
			{
				if (row < firstItem + PageAddBorderSize && row > PageAddBorderSize)
				{
					// Puts the page before firstItem in front of the cache.
					string[][] extended = new string[cache.GetLength(0) + PageSize][];
					Array.Copy(getCachePart(firstItem - PageSize), 0, extended, 0, PageSize);
					Array.Copy(cache, 0, extended, PageSize, cache.GetLength(0));
					cache = extended;
					firstItem -= PageSize;
				}
				else if (row > firstItem + PageDelBorderSize)
				{
					string[][] shortened = new string[cache.GetLength(0) - PageSize][];
					Array.Copy(cache, PageSize, shortened, 0, shortened.GetLength(0));
					cache = shortened;
					firstItem += PageSize;
				}

				if (row > firstItem + cache.GetLength(0) - PageAddBorderSize && RowCount > (row / PageSize + 1) * PageSize)
				{
					string[][] nextPart = getCachePart(firstItem + cache.GetLength(0));
					string[][] joined = new string[nextPart.GetLength(0) + cache.GetLength(0)][];
					Array.Copy(cache, 0, joined, 0, cache.GetLength(0));
					Array.Copy(nextPart, 0, joined, cache.GetLength(0), nextPart.GetLength(0));
					cache = joined;
				}
				else if (row < firstItem + cache.GetLength(0) - PageDelBorderSize)
				{
					string[][] trimmed = new string[(cache.GetLength(0) / PageSize - 1) * PageSize][];
					Array.Copy(cache, 0, trimmed, 0, trimmed.GetLength(0));
					cache = trimmed;
				}
			}
			else
			{
				// The row is outside the window, so the page holding it is reloaded; for example,
				// row 450 with PageSize 100 gives firstItem 400.
				firstItem = row / PageSize * PageSize;
				cache = getCachePart(firstItem);
			}

			// If the row is still not covered, the window restarts at the row rounded down to a
			// multiple of 200.
			if (row < firstItem || row >= firstItem + cache.GetLength(0))
			{
				firstItem = row / 200 * 200;
				cache = getCachePart(row / 200 * 200);
			}

			// Out-of-range requests get "brak" instead of an exception. This check runs after
			// loading, so such a row may still cause a fetch.
			if (col > 6 || row < 0 || row >= RowCount)
				return "brak";

			return cache[row - firstItem][col];
		}

		public void Refresh()
		{
			cache = null;
		}
	}
}
