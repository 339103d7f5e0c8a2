using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Text;

namespace Forge
{
	public class TextControl : UserControl
	{
		#region Inner classes
		#region LineInfo
		public class LineInfo
		{
			private TextControl m_Owner = null;
			private int         m_PaintWidth = -1;
			private StringBuilder m_Text = null;

			public LineInfo(TextControl owner, string text)
			{
				m_Owner = owner;
				m_Text = new StringBuilder(text);

				RefreshPaintWidth();
			}

			// properties
			public string Text 
			{ 
				get 
				{ 
					return m_Text.ToString();
				} 
			} 
			public int PaintWidth 
			{ 
				get 
				{ 
					return m_PaintWidth;
				} 
			} 

			// accessors
			public void Append(string stringValue)
			{
				m_Text.Append(stringValue);
				RefreshPaintWidth();
			}
			public void Insert(int index, char charValue)
			{
				m_Text.Insert(index, charValue);
				RefreshPaintWidth();
			}
			public void Remove(int index)
			{
				m_Text.Remove(index, 1);
				RefreshPaintWidth();
			}
			public void Remove(int index, int length)
			{
				m_Text.Remove(index, length);
				RefreshPaintWidth();
			}

			// private operations
			private void RefreshPaintWidth()
			{
				m_PaintWidth = 0;

				for (int i=0; i<m_Text.Length; ++i)
				{
					// The whole line is remeasured on every edit. The owner's scroll size is then
					// recomputed over all lines, so edit cost grows with line length and line
					// count.
					int charWidth = m_Owner.MeasureCharPaintWidth(m_Text[i]);
					m_PaintWidth += charWidth;
				}

				// notify owner that one of our lines has changed
				m_Owner.UpdateAutoScrollMinSize();
				m_Owner.Invalidate();
			}
		}
		#endregion

		#region Lines Property Indexer
		[TypeConverter(typeof(ArrayConverter))] 
		public class LineIndexer
		{
			private TextControl m_Owner = null;

			public LineIndexer(TextControl owner)
			{
				m_Owner = owner;
			}

			// indexer
			public LineInfo this[int index]
			{
				get { return (LineInfo)m_Owner.m_Lines[index]; }
			}
			public int Count
			{
				get { return m_Owner.m_Lines.Count; }
			}
			public override string ToString()
			{
				return string.Format("# Lines: {0}", m_Owner.m_Lines.Count);
			}
		}
		#endregion

		#region CharCoordinate
		[TypeConverter(typeof(ExpandableObjectConverter))] 
		public class CharCoordinate
		{
			private int m_CharIndex = 0;
			private int m_LineIndex = 0;

			public CharCoordinate()
			{
			}
			public CharCoordinate(int charIndex, int lineIndex)
			{
				m_CharIndex = charIndex;
				m_LineIndex = lineIndex;
			}
			public CharCoordinate(CharCoordinate copy)
			{
				m_CharIndex = copy.CharIndex;
				m_LineIndex = copy.LineIndex;
			}
			public int CharIndex
			{
				get { return m_CharIndex; }
				set { m_CharIndex = value; }
			}
			public int LineIndex
			{
				get { return m_LineIndex; }
				set { m_LineIndex = value; }
			}
			public override string ToString()
			{
				return string.Format("Line:{0} Char:{1}", m_LineIndex, m_CharIndex);
			}
			public static bool operator <=(CharCoordinate lhs, CharCoordinate rhs)
			{
				// The comparison operators dereference both sides, so passing null throws.
				bool lhsIsLessThanOrEqualToRhs = false;

				if (lhs.LineIndex < rhs.LineIndex)
				{
					lhsIsLessThanOrEqualToRhs = true;
				}
				else if (lhs.LineIndex == rhs.LineIndex && lhs.CharIndex <= rhs.CharIndex)
				{
					lhsIsLessThanOrEqualToRhs = true;
				}

				return lhsIsLessThanOrEqualToRhs;
			}
			public static bool operator >=(CharCoordinate lhs, CharCoordinate rhs)
			{
				bool lhsIsGreaterThanOrEqualToRhs = false;

				if (lhs.LineIndex > rhs.LineIndex)
				{
					lhsIsGreaterThanOrEqualToRhs = true;
				}
				else if (lhs.LineIndex == rhs.LineIndex && lhs.CharIndex >= rhs.CharIndex)
				{
					lhsIsGreaterThanOrEqualToRhs = true;
				}

				return lhsIsGreaterThanOrEqualToRhs;
			}
			public static bool operator <(CharCoordinate lhs, CharCoordinate rhs)
			{
				bool lhsIsLessThanRhs = false;

				if (lhs.LineIndex < rhs.LineIndex)
				{
					lhsIsLessThanRhs = true;
				}
				else if (lhs.LineIndex == rhs.LineIndex && lhs.CharIndex < rhs.CharIndex)
				{
					lhsIsLessThanRhs = true;
				}

				return lhsIsLessThanRhs;
			}
			public static bool operator >(CharCoordinate lhs, CharCoordinate rhs)
			{
				bool lhsIsGreaterThanRhs = false;

				if (lhs.LineIndex > rhs.LineIndex)
				{
					lhsIsGreaterThanRhs = true;
				}
				else if (lhs.LineIndex == rhs.LineIndex && lhs.CharIndex > rhs.CharIndex)
				{
					lhsIsGreaterThanRhs = true;
				}

				return lhsIsGreaterThanRhs;
			}
			public override bool Equals(object o)
			{
				bool isEqual = false;

				// The exact type must match, so a derived coordinate never equals a base one.
				if ((o != null) && (GetType() == o.GetType()))
				{
					bool lineIndexIsEqual = (LineIndex == ((CharCoordinate)o).LineIndex);
					bool charIndexIsEqual = (CharIndex == ((CharCoordinate)o).CharIndex);
					isEqual = (lineIndexIsEqual && charIndexIsEqual);
				}

				return isEqual;
			}
			public override int GetHashCode()
			{
				// Equal coordinates always produce equal hashes. Swapped pairs such as (1,2) and
				// (2,1) also collide.
				return m_LineIndex ^ m_CharIndex;
			}
		}
		#endregion
		#endregion

		#region imports
		// user32.dll's caret functions, through the managed stand-in (stubs/User32/User32Caret.cs)
		private static int CreateCaret(IntPtr hWnd, IntPtr hBitmap, int nWidth, int nHeight) { return User32Caret.CreateCaret(hWnd, hBitmap, nWidth, nHeight); }

		private static int DestroyCaret() { return User32Caret.DestroyCaret(); }

		private static int SetCaretPos(int x, int y) { return User32Caret.SetCaretPos(x, y); }

		private static int ShowCaret(IntPtr hWnd) { return User32Caret.ShowCaret(hWnd); }
		#endregion

		#region private members
		private bool                m_IsMouseSelectActive = false;
		private bool                m_IsKeySelectActive = false;
		private int                 m_TabSpaceCount = 4;
		private int                 m_HorizontalMargin = 10;
		private int                 m_VerticalMargin = 10;
		private ArrayList           m_Lines = new ArrayList();
		private CharCoordinate      m_Caret = new CharCoordinate();
		private CharCoordinate      m_SelectCaret = new CharCoordinate();
		/// <summary>
		/// The caret and selection highlight are drawn this many pixels right of the char edge.
		/// </summary>
		private int                 m_CursorNudgeOffset = +1;
		private Color               m_SelectedCharBackColor = Color.RoyalBlue;
		private Color               m_SelectedCharColor = Color.White;
		private Color               m_NormalCharColor = Color.Black;
		private bool                m_HasFilledInitialLine = false;
		#endregion

		public TextControl()
		{
			// set styles to allow us to fully custom-draw
			SetStyle(ControlStyles.Opaque, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
			SetStyle(ControlStyles.UserPaint, true);

			// add a blank line 
			m_Lines.Add(new LineInfo(this, ""));

			// set the cursor to an I-beam
			Cursor = Cursors.IBeam;

			// hook font-changed event
			FontChanged += new EventHandler(HandleFontChangedEvent);
		}
		// properties
		[Category("TextControl")]
		public bool IsKeySelectActive
		{
			get
			{
				return m_IsKeySelectActive;
			}
		}
		[Category("TextControl")]
		public bool IsMouseSelectActive
		{
			get
			{
				return m_IsMouseSelectActive;
			}
		}
		[Category("TextControl")]
		public LineIndexer Lines 
		{ 
			get 
			{ 
				// A new indexer is made on each call, but it reads the live list, so Count and the
				// items reflect later edits.
				return new LineIndexer(this);
			} 
		} 
		[Category("TextControl")]
		public CharCoordinate Caret 
		{ 
			get 
			{ 
				// Unlike SelectBegin and SelectEnd, this returns the control's own caret object,
				// not a copy.
				return m_Caret;
			} 
		} 
		[Category("TextControl")]
		public CharCoordinate SelectBegin
		{
			get
			{
				CharCoordinate selectBegin = m_SelectCaret;

				// compare by LineIndex
				if (m_Caret.LineIndex < m_SelectCaret.LineIndex)
				{
					selectBegin = m_Caret;
				}

					// next compare by CharIndex
				else if (m_Caret.LineIndex == m_SelectCaret.LineIndex &&
					m_Caret.CharIndex < m_SelectCaret.CharIndex)
				{
					selectBegin = m_Caret;
				}

				// return a copy
				return new CharCoordinate(selectBegin);
			}
		}
		[Category("TextControl")]
		public CharCoordinate SelectEnd
		{
			get
			{
				CharCoordinate selectEnd = m_SelectCaret;

				// compare by LineIndex
				if (m_Caret.LineIndex > m_SelectCaret.LineIndex)
				{
					selectEnd = m_Caret;
				}

					// next compare by CharIndex
				else if (m_Caret.LineIndex == m_SelectCaret.LineIndex &&
					m_Caret.CharIndex > m_SelectCaret.CharIndex)
				{
					selectEnd = m_Caret;
				}

				// return a copy
				return new CharCoordinate(selectEnd);
			}
		}
		[Category("Appearance")]
		public int TabSpaceCount
		{
			get { return m_TabSpaceCount; }
			set { m_TabSpaceCount = value; UpdateAll(); }
		}
		[Category("Appearance")]
		public int HorizontalMargin
		{
			get { return m_HorizontalMargin; }
			set { m_HorizontalMargin = value; UpdateAll(); }
		}
		[Category("Appearance")]
		public int VerticalMargin
		{
			get { return m_VerticalMargin; }
			set { m_VerticalMargin = value; UpdateAll(); }
		}
		[Category("Appearance")]
		public Color NormalCharColor
		{
			get { return m_NormalCharColor; }
			set { m_NormalCharColor = value; Invalidate(); }
		}
		[Category("Appearance")]
		public Color SelectedCharColor
		{
			get { return m_SelectedCharColor; }
			set { m_SelectedCharColor = value; Invalidate(); }
		}
		[Category("Appearance")]
		public Color SelectedCharBackColor
		{
			get { return m_SelectedCharBackColor; }
			set { m_SelectedCharBackColor = value; Invalidate(); }
		}
		public void AddLines(string[] lines)
		{
			foreach (string line in lines)
			{
				AddLine(line);
			}

			UpdateAll();
		}
		public void AddLines(StreamReader streamReader)
		{
			string line = null;
			while ((line = streamReader.ReadLine()) != null)
			{
				AddLine(line);
			}

			UpdateAll();
		}
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus (e);
			// The system caret is created on focus and destroyed on losing it. Its height comes
			// from the font at focus time.
			CreateCaret(Handle, IntPtr.Zero, 1, Font.Height);
			ShowCaret(Handle);
			UpdateWin32CaretPos();
		}
		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
			DestroyCaret();
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			// clear the background
			e.Graphics.FillRectangle(new SolidBrush(BackColor), e.ClipRectangle);

			// scroll graphics context according to window scroll offset
			e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);

			// compute range for ClipRectangle
			int beginLineIndex = WorldYCoordinateToLineIndex(e.ClipRectangle.Top);
			int endLineIndex = WorldYCoordinateToLineIndex(e.ClipRectangle.Bottom);

			// for each visible line
			CharCoordinate selectBegin = SelectBegin;
			CharCoordinate selectEnd = SelectEnd;
			Brush selectedCharBackBrush = new SolidBrush(SelectedCharBackColor);
			Brush selectedCharBrush = new SolidBrush(SelectedCharColor);
			Brush normalCharBrush = new SolidBrush(NormalCharColor);
			for (int lineIndex = beginLineIndex; lineIndex <= endLineIndex; ++lineIndex)
			{
				// paint the line
				Point charCoordinate = CharCoordinateToWorldCoordinate(new CharCoordinate(0, lineIndex));
				string lineText = Lines[lineIndex].Text;
				for (int charIndex=0; charIndex<lineText.Length; ++charIndex)
				{
					// paint the char
					char charValue = lineText[charIndex];
					int charWidth = MeasureCharPaintWidth(charValue);

					CharCoordinate charCoord = new CharCoordinate(charIndex, lineIndex);
					// Lexicographic comparison: the selection covers SelectBegin inclusively and
					// SelectEnd exclusively, possibly across lines.
					if (charCoord >= selectBegin && charCoord < selectEnd)
					{
						// paint using colors to show selection
						e.Graphics.FillRectangle(selectedCharBackBrush, 
							charCoordinate.X + m_CursorNudgeOffset, 
							charCoordinate.Y, 
							charWidth + m_CursorNudgeOffset, 
							this.Font.Height);

						e.Graphics.DrawString(charValue.ToString(), 
							this.Font, 
							selectedCharBrush, 
							charCoordinate);
					}
					else
					{
						// paint using normal brush
						e.Graphics.DrawString(charValue.ToString(), 
							this.Font, 
							normalCharBrush, 
							charCoordinate);
					}

					// update char coordinate for next time
					charCoordinate.X += charWidth;
				}
			}
		}

		#region Overrides
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_IsMouseSelectActive = true;
			}

			CharCoordinate coordinate = WorldCoordinateToCharCoordinate(e.X, e.Y);
			// With Shift held, a click extends the selection from the existing anchor. Otherwise
			// the click collapses the selection and becomes the anchor for a drag.
			SetCaretLineIndex(coordinate.LineIndex, IsKeySelectActive);
			SetCaretCharIndex(coordinate.CharIndex, IsKeySelectActive);
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_IsMouseSelectActive = false;
			}
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (m_IsMouseSelectActive)
			{
				CharCoordinate coordinate = WorldCoordinateToCharCoordinate(e.X, e.Y);
				// While dragging, the anchor stays where the mouse went down, and only m_Caret
				// follows the pointer.
				SetCaretLineIndex(coordinate.LineIndex, m_IsMouseSelectActive);
				SetCaretCharIndex(coordinate.CharIndex, m_IsMouseSelectActive);
			}
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Returning true consumes the key, so these keys never reach OnKeyDown. Handling Tab
			// and the arrows here keeps them from moving focus to another control.
			bool isCommandKeyProcessed = true;

			switch (keyData)
			{
				// "shifted" arrow keys don't result in calls to OnKeyDown/OnKeyUp/OnKeyPress,
				//   so they are handled here
				case Keys.Left | Keys.Shift:
					ShiftCaretCharIndex(-1, true);
					break;
				case Keys.Right | Keys.Shift:
					ShiftCaretCharIndex(1, true);
					break;
				case Keys.Up | Keys.Shift:
					ShiftCaretLineIndex(-1, true);
					break;
				case Keys.Down | Keys.Shift:
					ShiftCaretLineIndex(1, true);
					break;

				case Keys.Left:
					ShiftCaretCharIndex(-1, false);
					break;
				case Keys.Right:
					ShiftCaretCharIndex(1, false);
					break;
				case Keys.Up:
					ShiftCaretLineIndex(-1, false);
					break;
				case Keys.Down:
					ShiftCaretLineIndex(1, false);
					break;

				case Keys.Tab:
					AddChar('\t');
					break;

				default:
					isCommandKeyProcessed = false; 
					break;
			}
			if (!isCommandKeyProcessed)
			{
				isCommandKeyProcessed = base.ProcessCmdKey(ref msg, keyData);
			}

			return isCommandKeyProcessed;	// indicate whether we processed this key or not
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			bool isKeyProcessed = true;

			switch (e.KeyCode)
			{
				case Keys.Delete:
					RemoveChar(true);
					break;
				case Keys.Back:
					RemoveChar(false);
					break;
				case Keys.Home:
					// Home and End pass false, so they collapse any selection even while Shift is
					// held.
					SetCaretCharIndex(0, false);
					break;
				case Keys.End:
					SetCaretCharIndex(CaretLineText.Length, false);
					break;
				case Keys.Space:
					// Space and Return are handled on key down. OnKeyPress rejects whitespace and
					// control chars, so they are not inserted twice.
					AddChar(' ');
					break;
				case Keys.Return:
					MakeNewLine();
					break;
				case Keys.ShiftKey:
					m_IsKeySelectActive = true;
					break;
				default:
					isKeyProcessed = false;
					break;
			}

			if (!isKeyProcessed)
			{
				// forward unhandled keys to base class to handle
				base.OnKeyDown (e);
			}

			// update visuals
			Invalidate();
		}
		protected override void OnKeyUp(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.ShiftKey:
					m_IsKeySelectActive = false; 
					break;
				default:
					base.OnKeyUp (e);
					break;
			}

			// update visuals
			Invalidate();
		}
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Only letters, digits, punctuation and symbols are inserted here. Whitespace and
			// control chars such as backspace or carriage return are skipped.
			if (char.IsLetterOrDigit(e.KeyChar) ||
				char.IsPunctuation(e.KeyChar) ||
				char.IsSymbol(e.KeyChar))
			{
				AddChar(e.KeyChar);
			}
			else
			{
				// forward unhandled keys to base class to handle
				base.OnKeyPress (e);
			}

			// update visuals
			Invalidate();
		}
		#endregion

		#region Implementation
		private void AddLine(string line)
		{
			// since we start out with a blank line, if the client is adding
			// text with an initial blank line, we ignore it.
			if (!m_HasFilledInitialLine && Lines.Count == 1 && Lines[0].Text.Length == 0)
			{
				Lines[0].Append(line);
				m_HasFilledInitialLine = true;
			}

			// normal case: add a new, non-blank line
			else
			{
				m_Lines.Add(new LineInfo(this, line));
			}
		}
		private void HandleFontChangedEvent(object o, EventArgs e)
		{
			UpdateAll();
		}

		// text caret manipulation
		#region Caret incrementers
		private string CaretLineText
		{
			get
			{
				return Lines[Caret.LineIndex].Text;
			}
		}
		private void ShiftCaretCharIndex(int distance, bool isSelecting)
		{
			// The char index may be briefly out of range here. The branches below wrap it to the
			// neighbouring line or clamp it at the document's edges.
			m_Caret.CharIndex += distance;

			// special case handling to address horizontal "wrapping"
			if (m_Caret.CharIndex < 0)
			{
				if (m_Caret.LineIndex > 0)
				{
					ShiftCaretLineIndex(-1, isSelecting);
					SetCaretCharIndex(CaretLineText.Length, isSelecting);
				}
				else
				{
					SetCaretCharIndex(0, isSelecting);
				}
			}
			else if (m_Caret.CharIndex > CaretLineText.Length)
			{
				if (m_Caret.LineIndex < Lines.Count-1)
				{
					ShiftCaretLineIndex(1, isSelecting);
					SetCaretCharIndex(0, isSelecting);
				}
				else
				{
					SetCaretCharIndex(CaretLineText.Length, isSelecting);
				}
			}

			// update win32 caret 
			UpdateWin32CaretPos();

			// update scrolling offsets to contain caret
			UpdateAutoScrollToContainCaret();

			// if we're just moving the caret and not selecting, 
			// we have to move the select caret to match the new caret
			if (!isSelecting)
			{
				m_SelectCaret = new CharCoordinate(m_Caret);
			}
		}
		private void SetCaretCharIndex(int charIndex, bool isSelecting)
		{
			m_Caret.CharIndex = charIndex;

			// special-case bounding based on current line length
			m_Caret.CharIndex = Math.Max(0, m_Caret.CharIndex);
			m_Caret.CharIndex = Math.Min(CaretLineText.Length, m_Caret.CharIndex);	// bound to current line length
			// end special-case bounding

			// update win32 caret 
			UpdateWin32CaretPos();

			// update autoscrolling offsets to contain caret
			UpdateAutoScrollToContainCaret();

			// if we're just moving the caret and not selecting, 
			// we have to move the select caret to match the new caret
			if (!isSelecting)
			{
				m_SelectCaret = new CharCoordinate(m_Caret);
			}
		}
		private void ShiftCaretLineIndex(int distance, bool isSelecting)
		{
			SetCaretLineIndex(m_Caret.LineIndex + distance, isSelecting);
		}
		private void SetCaretLineIndex(int lineIndex, bool isSelecting)
		{
			// adjust char index to appropriate edge if we're hitting a top or bottom line bound 
			bool isCharIndexAtBeginningOfLine = (lineIndex < 0);
			bool isCharIndexAtEndOfLine = (lineIndex > Lines.Count - 1);
			// end adjustment
		
			m_Caret.LineIndex = lineIndex;

			// special-case bounding
			m_Caret.LineIndex = Math.Max(0, m_Caret.LineIndex);
			m_Caret.LineIndex = Math.Min(m_Lines.Count - 1, m_Caret.LineIndex);
			// end special-case bounding

			// finish adjusting char index
			if (isCharIndexAtBeginningOfLine)
			{
				SetCaretCharIndex(0, isSelecting);
			}
			else if (isCharIndexAtEndOfLine)
			{
				SetCaretCharIndex(CaretLineText.Length, isSelecting);
			}
			else
			{
				// Vertical moves keep the column, clamped to the target line. For example, char 10
				// moving onto a 4-char line lands on char 4. The old column is not remembered for
				// later moves.
				SetCaretCharIndex(Math.Min(m_Caret.CharIndex, CaretLineText.Length), isSelecting);
			}

			// if we're just moving the caret and not selecting, 
			// we have to move the select caret to match the new caret
			if (!isSelecting)
			{
				m_SelectCaret = new CharCoordinate(m_Caret);
			}
		}
		#endregion

		private void AddChar(char charToAdd)
		{
			// remove selected chars, if any
			RemoveSelectedChars();

			// insert the char
			Lines[m_Caret.LineIndex].Insert(m_Caret.CharIndex, charToAdd);

			// move to inserted char
			ShiftCaretCharIndex(1, false);
		}
		private void RemoveChar(bool inPlace)
		{
			// handle selection removal
			if (!RemoveSelectedChars())
			{
				// handle in-place removal at end of line
				if (inPlace)
				{
					// are we at end of line?
					if (CaretLineText.Length == m_Caret.CharIndex && 
						m_Lines.Count > (m_Caret.LineIndex + 1))
					{
						// append next line to caret's line
						Lines[m_Caret.LineIndex].Append(Lines[m_Caret.LineIndex + 1].Text);

						// remove next line since we appended it to caret's line
						m_Lines.RemoveAt(m_Caret.LineIndex + 1);

						// update visuals
						UpdateAll();
					}
					else if (m_Caret.CharIndex < CaretLineText.Length)
					{
						// remove the char
						Lines[m_Caret.LineIndex].Remove(m_Caret.CharIndex);
					}
				}

				// handle "back" removal at beginning of line
				else
				{
					// are we at beginning of line?
					if (m_Caret.CharIndex == 0 && 
						m_Caret.LineIndex > 0)
					{
						// first, move to end of previous line (starts a new 'selection')
						ShiftCaretLineIndex(-1, false);
						// The caret must reach the end of the previous line before the next line
						// is appended. Measured afterwards, the end would lie past the join point.
						SetCaretCharIndex(CaretLineText.Length, false);

						// append next line to caret's line
						Lines[m_Caret.LineIndex].Append(Lines[m_Caret.LineIndex + 1].Text);

						// remove next line since we appended it to caret's line
						m_Lines.RemoveAt(m_Caret.LineIndex + 1);

						// update visuals
						UpdateAll();
					}
					else if (m_Caret.CharIndex > 0)
					{
						// remove the char
						Lines[m_Caret.LineIndex].Remove(m_Caret.CharIndex-1);

						// move to previous char
						ShiftCaretCharIndex(-1, false);
					}
				}
			}
		}

		/// <summary>
		/// Remove the currently selected characters
		/// </summary>
		/// <returns>Returns 'true' if the removal was taken care of</returns>
		private bool RemoveSelectedChars()
		{
			// An empty selection removes nothing and returns false, so RemoveChar falls through to
			// single-character deletion.
			bool hasRemovedSelectedChars = (SelectBegin.Equals(SelectEnd) == false);
			if (hasRemovedSelectedChars)
			{
				// case 1 - single-line selection
				if (SelectBegin.LineIndex == SelectEnd.LineIndex)
				{
					Lines[SelectBegin.LineIndex].Remove(SelectBegin.CharIndex, SelectEnd.CharIndex - SelectBegin.CharIndex);
				}

				// case 2 - multiple-line selection
				else
				{
					// start line keeps only the text before the selection begin char index
					Lines[SelectBegin.LineIndex].Remove(
						SelectBegin.CharIndex, Lines[SelectBegin.LineIndex].Text.Length - SelectBegin.CharIndex);

					// midsection lines are removed entirely
					for (int lineIndex=SelectBegin.LineIndex+1; lineIndex<SelectEnd.LineIndex; ++lineIndex)
					{
						m_Lines.RemoveAt(SelectBegin.LineIndex + 1);
					}

					// end line takes on all text after and including selection end char index
					Lines[SelectBegin.LineIndex + 1].Remove(0, SelectEnd.CharIndex);

					// finish by appending the end line's remaining text to the begin line	
					// and removing the end line
					Lines[SelectBegin.LineIndex].Append(Lines[SelectBegin.LineIndex + 1].Text);
					m_Lines.RemoveAt(SelectBegin.LineIndex + 1);
				}

				// move the caret to the top-left of the selection and clear the selection
				m_Caret = SelectBegin;
				m_SelectCaret = SelectBegin;

				UpdateAll();
			}

			return hasRemovedSelectedChars;
		}
		private void MakeNewLine()
		{
			string newLineText = CaretLineText.Substring(m_Caret.CharIndex);
			// The caret line is replaced by a new LineInfo, so a LineInfo obtained earlier through
			// Lines no longer belongs to the document.
			m_Lines[m_Caret.LineIndex] = new LineInfo(this, CaretLineText.Substring(0, m_Caret.CharIndex));
			m_Lines.Insert(m_Caret.LineIndex + 1, new LineInfo(this,  newLineText));

			// move caret to beggining of next line
			ShiftCaretLineIndex(+1, false);
			SetCaretCharIndex(0, false);

			// update visuals
			UpdateAll();
		}

		#region Coordinate conversions

		/// <summary>
		/// Convert a CharCoordinate into world coordinates
		/// </summary>
		/// <param name="charCoord">Incoming CharCoordinate</param>
		/// <returns>Upper left corner of the char in world coordinates</returns>
		private Point CharCoordinateToWorldCoordinate(CharCoordinate charCoord)
		{
			// compute the y-coordinate (top of line)
			int y = VerticalMargin + Font.Height * charCoord.LineIndex;

			// compute the x-coordinate by summing text widths up to charIndex
			int x = HorizontalMargin;
			for (int charIndex=0; charIndex < charCoord.CharIndex; ++charIndex)
			{
				x += MeasureCharPaintWidth(Lines[charCoord.LineIndex].Text[charIndex]);
			}

			return new Point(x, y);
		}

		/// <summary>
		/// Convert a y-coordinate into a lineIndex
		/// </summary>
		/// <param name="worldY">worldY position for conversion</param>
		/// <returns>lineIndex that corresponds to worldY position</returns>
		private int WorldYCoordinateToLineIndex(int worldY)
		{
			int autoScrollCoordY = worldY - AutoScrollPosition.Y;
			// Integer division truncates toward zero. With margin 10 and Font.Height 15, y = 40
			// gives (40 - 10) / 15 = 2. Points in the top margin give 0 or below and are clamped.
			int lineIndex = (autoScrollCoordY - VerticalMargin) / Font.Height;
			lineIndex = Math.Max(0, lineIndex);
			lineIndex = Math.Min((Lines.Count - 1), lineIndex);

			return lineIndex;
		}

		/// <summary>
		/// Convert a given x-coordinate into a char index
		/// </summary>
		/// <param name="lineIndex">index of line to process</param>
		/// <param name="worldX">worldX position for conversion</param>
		/// <returns>charIndex that corresponds to worldX position</returns>
		private int WorldXCoordinateToCharIndex(int lineIndex, int worldX)
		{
			int charIndex = 0;
			int distanceFromClosestCharEdge = int.MaxValue;

			int autoScrollCoordX = worldX - AutoScrollPosition.X;
			int curCharEdge = HorizontalMargin;

			// Edges run from 0 to Length inclusive, so a click can place the caret after the last
			// char. The strict comparison settles ties on the earlier index. For example, with
			// margin 10, an 8-pixel first char and x = 14, edges 10 and 18 are both 4 away, giving
			// index 0.
			for (int i=0; i<=Lines[lineIndex].Text.Length; ++i)
			{
				int distanceFromEdge = Math.Abs(curCharEdge - autoScrollCoordX);
				if (distanceFromEdge < distanceFromClosestCharEdge)
				{
					charIndex = i;
					distanceFromClosestCharEdge = distanceFromEdge;
				}

				if (i < Lines[lineIndex].Text.Length)
				{
					curCharEdge += MeasureCharPaintWidth(Lines[lineIndex].Text[i]);
				}
			}

			return charIndex;
		}
		private CharCoordinate WorldCoordinateToCharCoordinate(int worldX, int worldY)
		{
			CharCoordinate coord = new CharCoordinate();
			coord.LineIndex = WorldYCoordinateToLineIndex(worldY);
			coord.CharIndex = WorldXCoordinateToCharIndex(coord.LineIndex, worldX);

			return coord;
		}
		#endregion

		#region Width measurements
		private int MeasureCharPaintWidth(char charValue)
		{
			int charWidth = 0;

			if (charValue != '\t')
			{
				// represent the current char in display coordinates as a measurable range
				StringFormat format = new StringFormat(StringFormat.GenericTypographic);
				// GenericTypographic alone reports no width for trailing spaces. Without this flag
				// a lone space would measure about zero.
				format.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
				format.SetMeasurableCharacterRanges(
					new CharacterRange[] { new CharacterRange(0, 1) } );

				// create a rect big enough to display whole line
				Rectangle rect = new Rectangle(0, 0, int.MaxValue, Font.Height);

				// measure the width of the char 
				Graphics g = CreateGraphics();
				Region[] charRanges = g.MeasureCharacterRanges(charValue.ToString(), Font, rect, format);
				RectangleF measuredBounds = charRanges[0].GetBounds(g);
				g.Dispose();

				// compute char width for paint
				charWidth = (int)measuredBounds.Right;
			}
			else
			{
				// get tab width (relative to normal space char)
				charWidth = MeasureCharPaintWidth(' ') * TabSpaceCount;
			}

			return charWidth;
		}
		#endregion

		#region Paint updating
		private void UpdateAll()
		{
			UpdateAutoScrollMinSize();
			UpdateWin32CaretPos();
			Invalidate();
		}
		private void UpdateAutoScrollMinSize()
		{
			// smallest height is lines + vertical margin on the top and bottom
			int minHeight = m_Lines.Count * Font.Height + VerticalMargin * 2;

			// smallest width is the widest line's paint width + an area 
			// that allows the caret to be displayed when beyond the widest line
			int minWidth = 0;
			
			foreach (LineInfo lineInfo in m_Lines)
			{
				int lineWidthWithMargin = lineInfo.PaintWidth + HorizontalMargin * 2; 
				if (lineWidthWithMargin > minWidth)
				{
					minWidth = lineWidthWithMargin;
				}
			}
			
			AutoScrollMinSize = new Size(minWidth, minHeight);
		}
		private void UpdateAutoScrollToContainCaret()
		{
			// the the caret position into world coordinates
			// (doesn't include scrolling offset)
			Point caretOffset = CharCoordinateToWorldCoordinate(m_Caret);
			caretOffset.X += m_CursorNudgeOffset;	// offset cursor to the right a little bit

			// ensure caret X coordinate is within scrolling area
			int fudge = ClientSize.Width / 2;
			// AutoScrollPosition reads as non-positive values but is set with positive ones, so it
			// is negated here to work in positive offsets.
			Point offset = new Point(-AutoScrollPosition.X, -AutoScrollPosition.Y);
			if (caretOffset.X < offset.X)
			{
				// A caret leaving either side scrolls half the client width past it rather than
				// one char at a time. For example, width 400, caret X 900 and offset 0 give
				// offset.X = 900 - 400 + 200 = 700.
				offset.X = caretOffset.X - fudge;
			}
			if ((caretOffset.X - ClientSize.Width) > offset.X)
			{
				offset.X = caretOffset.X - ClientSize.Width + fudge;
			}

			// ensure caret Y coordinate is within scrolling area
			if (caretOffset.Y < offset.Y)
			{
				// Vertically the scroll is the minimum that keeps the whole caret line, one
				// Font.Height tall, inside the client area.
				offset.Y = caretOffset.Y;
			}
			if ((caretOffset.Y - ClientSize.Height + Font.Height)  > offset.Y)
			{
				offset.Y = caretOffset.Y - ClientSize.Height + Font.Height;
			}

			AutoScrollPosition = offset;
		}
		private void UpdateWin32CaretPos()
		{
			// compute caret position in world coordinates
			// (doesn't include scrolling offset)
			Point caretPosition = CharCoordinateToWorldCoordinate(m_Caret);
			caretPosition.X += m_CursorNudgeOffset;

			// tell Win32 caret where caret is currently positioned
			SetCaretPos(caretPosition.X + AutoScrollPosition.X, caretPosition.Y + AutoScrollPosition.Y);

			Invalidate();
		}
		#endregion

		#endregion
	}
}
