/*
 * Builds Word document content through interop around one working range and paragraph. Position,
 * PositionStart, PositionEnd and AddParagraph set them, and while no working range is set, text
 * calls fall back to the application's current selection. Font size, bold, alignment, indent and
 * line spacing are held in fields and applied only when Format runs (SetText calls it) or
 * AddParagraph creates a paragraph. So these setters must be called before the text they should
 * affect. Further methods draw dash leaders to the right margin, number pages in footers and set
 * margins in centimetres.
 */
using System;
using System.Linq;
using System.Reflection;
using FENLETEC.Classes;
using FENLETEC.Classes.TextTools;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;


namespace FENLETEC.EdytorWord.Document
{
	class DocBuilder
	{
		private Word.Document _doc;
		private Word.Paragraph _paragraph;
		/// <summary>
		/// Working range for inserts and formatting; null until a positioning method or
		/// AddParagraph sets it.
		/// </summary>
		private Word.Range _range;
		private Object oMissing = Missing.Value;
		private int _positionEnd;
		/// <summary>
		/// Pending settings from here down are read by Format and AddParagraph; changing them
		/// leaves text already written as it is.
		/// </summary>
		private float _fontSize = 15;
		private float _firstLineIndent = 0;
		private string _defaultFontName = "Times New Roman";
		private bool _wykreskowanie;
		private bool _bold;
		private Word.WdLineSpacing _lineSpacing = Word.WdLineSpacing.wdLineSpace1pt5;
		/// <summary>
		/// Held boxed as object because Collapse takes its direction by reference.
		/// </summary>
		private object collEnd = Word.WdCollapseDirection.wdCollapseEnd;
		private WyrownanieAkapituType _alignment = WyrownanieAkapituType.Lewo;

		public Word.Range Range()
		{
			return _range ?? _doc.Application.Selection.Range;
		}

		public Word.Range ParagraphRange()
		{
			return (_paragraph != null ? _paragraph.Range : null) ?? _doc.Application.Selection.Range;
		}

		public DocBuilder(Word.Document doc)
		{
			this._doc = doc;
		}

		/// <summary>
		/// Puts an empty selection at pos and keeps an independent duplicate of it as the working
		/// range; _paragraph is left as it was.
		/// </summary>
		public void Position(int pos)
		{
			_doc.Application.Selection.SetRange(pos, pos);
			_range = _doc.Application.Selection.Range.Duplicate;
		}

		public void PositionStart()
		{
			Position(0);
			_paragraph = _doc.Content.Paragraphs.First;
		}

		public void PositionEnd()
		{
			Position(_doc.Content.End);
		}

		public void CollapseEnd()
		{
			if (_range != null)
			{
				_range.Collapse(ref collEnd);
			}
			else
			{
				_doc.Application.Selection.Collapse(ref collEnd);
			}
		}

		/// <summary>
		/// Moves start forward and end back past any of the given characters, indexing Text
		/// relative to range.Start. For example, text "  ab\r" with chars " \r" gives a new range
		/// over "ab", and text made only of such characters gives an empty range. The input range
		/// is not changed, and null comes back for a null range or empty chars.
		/// </summary>
		public Word.Range Trim(Word.Range range, string chars)
		{
			if (range == null || chars == null || chars.Length == 0)
			{
				return null;
			}

			int start = range.Start;
			int end = range.End;
			char[] charsarray = chars.ToArray();
			while (start < end && charsarray.Contains(range.Text[start - range.Start]))
			{
				start++;
			}
			while (end > start && charsarray.Contains(range.Text[end - range.Start - 1]))
			{
				end--;
			}

			Word.Range ret = range.Duplicate;
			ret.SetRange(start, end);
			return ret;
		}

		public void WcieciePierwszejLini(float indent)
		{
			_firstLineIndent = indent;
		}

		public void OdstepMiedzyLiniami(OdstepMiedzyWierszamiType spacing)
		{
			// Any value not listed here leaves the current spacing unchanged.
			switch (spacing)
			{
				case OdstepMiedzyWierszamiType.Wydluzony:
					{
						_lineSpacing = Word.WdLineSpacing.wdLineSpaceSingle;
						break;
					}
				case OdstepMiedzyWierszamiType.Poszerzony1pt5:
					{
						_lineSpacing = Word.WdLineSpacing.wdLineSpace1pt5;
						break;
					}
				case OdstepMiedzyWierszamiType.Poszerzony2pt5:
					{
						_lineSpacing = Word.WdLineSpacing.wdLineSpaceDouble;
						break;
					}
			}
		}

		public void Wykreskowanie(bool val)
		{
			_wykreskowanie = val;
		}

		/// <summary>
		/// Each paragraph in range gets its tab stops replaced by one right-aligned stop with a
		/// dash leader. A tab is then put before every paragraph mark, so dashes run from the text
		/// to the right margin.
		/// </summary>
		public void Wykreskowanie(Word.Range range, bool addAtEnd = true)
		{
			if (_doc != null)
			{
				Word.Selection selection = _doc.Application.Selection;
				Word.PageSetup pageSetup = _doc.PageSetup;
				// Right tab position as page width minus both margins, since tab stops count from
				// the left margin, so the dash leader runs to the right margin.
				float pageWidth = pageSetup.PageWidth - pageSetup.RightMargin - pageSetup.LeftMargin;

				foreach (Word.Paragraph para in range.Paragraphs)
				{
					para.Format.TabStops.ClearAll();
					para.Format.TabStops.Add(pageWidth, Word.WdTabAlignment.wdAlignTabRight, Word.WdTabLeader.wdTabLeaderDashes);
				}

				// For example, "Name\rDate" becomes "Name\t\rDate", and with addAtEnd
				// "Name\t\rDate\t", so the last line gets its dashes as well.
				range.Text = range.Text.Replace("\r", "\t\r");
				if (addAtEnd)
					range.Text += "\t";
			}
		}

		/// <summary>
		/// Like the ranged overload applied to the working range with the closing tab always added;
		/// the working range must already be set.
		/// </summary>
		public void Wykreskowanie()
		{
			if (_doc != null)
			{
				Word.Selection selection = _doc.Application.Selection;
				Word.PageSetup pageSetup = _doc.PageSetup;
				float pageWidth = pageSetup.PageWidth - pageSetup.RightMargin - pageSetup.LeftMargin;

				foreach (Word.Paragraph para in _range.Paragraphs)
				{
					para.Format.TabStops.ClearAll();
					para.Format.TabStops.Add(pageWidth, Word.WdTabAlignment.wdAlignTabRight, Word.WdTabLeader.wdTabLeaderDashes);
				}

				_range.Text = _range.Text.Replace("\r", "\t\r");
				_range.Text += "\t";
			}
		}

		public void NnumerowanieStronOd(int zacznijOdStrony = 1, int zacznijOdNumeru = 1)
		{
			Word.Document doc = _doc;
			if (doc == null)
			{
				return;
			}

			// Each section's primary footer is emptied, centred and given a PAGE field.
			foreach (Word.Section wordSection in doc.Sections)
			{
				Word.HeaderFooter footer = wordSection.Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary];
				footer.Range.Text = string.Empty;
				footer.Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;

				// Set page number PAGE field in footer
				footer.Range.Fields.Add(footer.Range, WdFieldType.wdFieldPage);

				// -1 is the interop value for true; together with the blanked first-page header
				// and footer below, each section's first page shows no number.
				wordSection.PageSetup.DifferentFirstPageHeaderFooter = -1;

				// Clear the first page header and footer
				wordSection.Footers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range.Text = string.Empty;
				wordSection.Headers[WdHeaderFooterIndex.wdHeaderFooterFirstPage].Range.Text = string.Empty;
			}

			doc.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.RestartNumberingAtSection = true;
			// Sections is 1-based. Numbering restarts in the first section at a value chosen so
			// that page zacznijOdStrony shows zacznijOdNumeru. For example, 3 and 1 give -1, so
			// pages 1, 2 and 3 count -1, 0, 1.
			doc.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.StartingNumber = zacznijOdNumeru - zacznijOdStrony + 1;
			doc.Sections[1].Footers[WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
		}

		/// <summary>
		/// Formatuje wskazany lub ostatnio ustawiony zakres dokumentu
		/// </summary>
		/// <param name="range">Jeśli null, to używa ostatniego zaznaczenia ustawionego przez Position i SetText</param>
		public void Format(Word.Range range = null)
		{
			range = range ?? _range;

			if (range == null)
			{
				return;
			}

			// Font settings cover the whole range at once; the loop below handles paragraph
			// settings.
			range.Font.Size = _fontSize;
			range.Font.Name = _defaultFontName;
			range.Font.Bold = _bold ? 1 : 0;
			// Paragraph formatting uses the given range, or the working range when none is
			// passed in.
			foreach (Paragraph para in range.Paragraphs)
			{
				if (para != null)
				{
					// Obustronnie and Rozlozyste both give justified text; Lewo and any unlisted
					// value give left alignment.
					switch (_alignment)
					{
						case WyrownanieAkapituType.Prawo:
							{
								range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
								break;
							}
						case WyrownanieAkapituType.Srodek:
							{
								range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
								break;
							}
						case WyrownanieAkapituType.Obustronnie:
						case WyrownanieAkapituType.Rozlozyste:
							{
								range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
								break;
							}
						case WyrownanieAkapituType.Lewo:
						default:
							{
								range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
								break;
							}
					}
				}
				para.FirstLineIndent = _firstLineIndent;
				para.LineSpacingRule = _lineSpacing;
			}
		}

		/// <summary>
		/// With a working range, it is collapsed to its end and InsertAfter grows it to cover just
		/// the new text, so Format styles only that text. Without one, the selection's text is
		/// replaced and no pending formatting is applied.
		/// </summary>
		public void SetText(string text)
		{
			if (_range != null)
			{
				CollapseEnd();
				_range.InsertAfter(text);
				Format(_range);
			}
			else
			{
				_doc.Application.Selection.Range.Text = text;
			}
		}

		public void AddText(string text, bool clear = false)
		{
			if (clear)
			{
				text = StringUtils.ReplaceChars(text, " \t", " ");
				text = StringUtils.RemDoubled(text, ' ');
			}
			if (_range != null)
			{
				SetText(text);
			}
			else
			{
				// Without a working range, the whole selection text is rewritten with text
				// appended to it.
				_doc.Application.Selection.Range.Text = _doc.Application.Selection.Range.Text + text;
			}
		}

		public void Bold(bool bold)
		{
			this._bold = bold;
		}

		public void FontSize(float size)
		{
			this._fontSize = size;
		}

		/// <summary>
		/// Walks left from the last character of the working range while the text covered, without
		/// trailing \r and \n, is empty. When the loop stops, the range starts one character before
		/// the run, and that character is kept. For example, "abc\r\r\r" counts three and removes
		/// all three marks, leaving "abc". If the last character is not \r or \n, nothing is
		/// removed.
		/// </summary>
		public void ClearMultipleEndLines()
		{
			if (_range != null && _range.End > 0)
			{
				Word.Range range = _range.Duplicate;
				range.SetRange(_range.End - 1, _range.End);
				int skip = 0;
				while (range.Start > 0 && range.Text.TrimEnd("\r\n".ToArray()).Length == 0)
				{
					skip++;
					range.SetRange(range.Start - 1, range.End);
				}

				if (skip > 0)
				{
					range.SetRange(range.Start + 1, range.End);
					range.Text = "";
				}
			}
		}

		public void Alignment(WyrownanieAkapituType alignment)
		{
			this._alignment = alignment;
		}

		public Word.Range Range(int start, int end)
		{
			return _doc.Range(start, end);
		}

		/// <summary>
		/// Adds a paragraph at the end of the document and makes it the working paragraph, with the
		/// working range collapsed to its end. It then applies the pending alignment, indent and
		/// spacing to it, so later SetText calls write into a paragraph already formatted.
		/// </summary>
		public void AddParagraph()
		{
			PositionEnd();
			CollapseEnd();
			_paragraph = _doc.Content.Paragraphs.Add(ref oMissing);
			_range = _paragraph.Range.Duplicate;
			CollapseEnd();


			if (_paragraph != null)
				switch (_alignment)
				{
					case WyrownanieAkapituType.Prawo:
						{
							_range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphRight;
							break;
						}
					case WyrownanieAkapituType.Srodek:
						{
							_range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
							break;
						}
					case WyrownanieAkapituType.Obustronnie:
					case WyrownanieAkapituType.Rozlozyste:
						{
							_range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphJustify;
							break;
						}
					case WyrownanieAkapituType.Lewo:
					default:
						{
							_range.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;
							break;
						}
				}
			_paragraph.FirstLineIndent = _firstLineIndent;
			_paragraph.LineSpacingRule = _lineSpacing;
		}

		/// <summary>
		/// 28.35 points per centimetre; for example, 2.5 cm gives 70.875 pt.
		/// </summary>
		float cmToPoints(float cm)
		{
			return 28.35f * cm;
		}

		/// <summary>
		/// Arguments are in centimetres.
		/// </summary>
		public void SetDocumentMargins(float top, float bottom, float left, float right)
		{
			if (_doc != null)
			{
				_doc.PageSetup.TopMargin = cmToPoints(top);
				_doc.PageSetup.BottomMargin = cmToPoints(bottom);
				_doc.PageSetup.LeftMargin = cmToPoints(left);
				_doc.PageSetup.RightMargin = cmToPoints(right);
			}
		}
	}
}
