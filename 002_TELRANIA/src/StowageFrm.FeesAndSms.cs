/*
 * Part of StowageFrm that limits fifteen fee text boxes to money amounts, sends one SMS notice per
 * grid row and records each result, and handles toolbar and grid actions. Each fee box has the
 * same pair of handlers: on Enter the "0.00" placeholder is cleared, and on KeyPress each key is
 * checked against the current text, caret and selection so that at most one dot and two decimal
 * digits can be typed. send reads the SMS template from p_smsmb, fills it from each dv_grid row,
 * posts it over HTTP and inserts a p_sms log row. It shares the mbcontent and state fields across
 * rows. The toolbar handlers check permission or printer presence before they act.
 */
using TELRANIA.API;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Net;
using System.Windows.Forms;
using VUI;

namespace TELRANIA
{
	public partial class StowageFrm : Form
	{
		/// <summary>
		/// Clears the box only when it still shows exactly "0.00", so a value the user typed, such
		/// as "0.50", is kept when focus comes back.
		/// </summary>
		private void txtzxmoney_Enter(object sender, EventArgs e)
		{
			if (txtzxmoney.Text == "0.00")
			{
				txtzxmoney.Clear();
			}
		}

		/// <summary>
		/// Filters keys so the text stays a number with at most one dot and two decimals; setting
		/// Handled to true drops the key. It checks the text as it is before the key is applied,
		/// and uses SelectionStart and SelectedText to know where the key will land. Digits
		/// (char.IsNumber, so other Unicode number characters too), the dot and backspace pass the
		/// first test; every other key is rejected.
		/// </summary>
		private void txtzxmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				// Starts as accepted; the rules in the loop can only switch it to rejected, never
				// back.
				e.Handled = false;
				// num counts dots seen so far, num2 counts digits after the dot (only while the
				// key is a digit), and flag turns true once a dot has been passed. For empty text
				// the loop never runs, so any allowed key, a dot included, is accepted.
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtzxmoney.Text.Length; i++)
				{
					if (txtzxmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					// Counting starts at the dot, so for "12.34" num2 reaches 2 at the last
					// character; for a backspace or dot key num2 stays 0 and the third-decimal
					// rule never fires.
					if (flag && char.IsNumber(txtzxmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					// Blocks a second dot once a dot exists, unless the selected text being
					// replaced contains that dot. For example, selecting "2.3" in "12.34" and
					// typing "." gives "1.4".
					if (num >= 1 && e.KeyChar == '.' && txtzxmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					// Handles a new dot when there is none yet: the characters right of the caret
					// (and right of any selection) would become decimals, so more than two are
					// refused. For "12345" with the caret at 2, 5-2-0 = 3 and the dot is rejected;
					// with the caret at 3, 5-3-0 = 2, giving "123.45". This runs only while no dot
					// has been passed, which for non-empty text includes the first iteration
					// unless the text begins with a dot.
					if (!flag && e.KeyChar == '.' && txtzxmoney.Text.Length - txtzxmoney.SelectionStart - txtzxmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					// Blocks a third decimal: once two digits follow the dot, a digit typed with
					// no selection to the right of the dot is refused. For "12.34" with the caret
					// at 5, 5 > 2, so "5" is dropped; with the caret at 1, left of the dot, "9" is
					// accepted and gives "192.34". With a selection, the digit replaces text and
					// is allowed.
					if (num2 == 2 && txtzxmoney.SelectionStart > txtzxmoney.Text.IndexOf('.') && txtzxmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				// Letters, signs, spaces and control keys other than backspace never reach the
				// text.
				e.Handled = true;
			}
		}

		private void txtzxmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtzxxfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtzxxfmoney_Enter(object sender, EventArgs e)
		{
			if (txtzxxfmoney.Text == "0.00")
			{
				txtzxxfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against txtzxxfmoney's
		/// own text, caret and selection.
		/// </summary>
		private void txtzxxfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtzxxfmoney.Text.Length; i++)
				{
					if (txtzxxfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtzxxfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtzxxfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtzxxfmoney.Text.Length - txtzxxfmoney.SelectionStart - txtzxxfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtzxxfmoney.SelectionStart > txtzxxfmoney.Text.IndexOf('.') && txtzxxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtzxxfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtzxdfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtzxdfmoney_Enter(object sender, EventArgs e)
		{
			if (txtzxdfmoney.Text == "0.00")
			{
				txtzxdfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against txtzxdfmoney's
		/// own text, caret and selection.
		/// </summary>
		private void txtzxdfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtzxdfmoney.Text.Length; i++)
				{
					if (txtzxdfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtzxdfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtzxdfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtzxdfmoney.Text.Length - txtzxdfmoney.SelectionStart - txtzxdfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtzxdfmoney.SelectionStart > txtzxdfmoney.Text.IndexOf('.') && txtzxdfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtzxdfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtzxhfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtzxhfmoney_Enter(object sender, EventArgs e)
		{
			if (txtzxhfmoney.Text == "0.00")
			{
				txtzxhfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against txtzxhfmoney's
		/// own text, caret and selection.
		/// </summary>
		private void txtzxhfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtzxhfmoney.Text.Length; i++)
				{
					if (txtzxhfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtzxhfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtzxhfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtzxhfmoney.Text.Length - txtzxhfmoney.SelectionStart - txtzxhfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtzxhfmoney.SelectionStart > txtzxhfmoney.Text.IndexOf('.') && txtzxhfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtzxhfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtzxmonthmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtzxmonthmoney_Enter(object sender, EventArgs e)
		{
			if (txtzxmonthmoney.Text == "0.00")
			{
				txtzxmonthmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against
		/// txtzxmonthmoney's own text, caret and selection.
		/// </summary>
		private void txtzxmonthmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtzxmonthmoney.Text.Length; i++)
				{
					if (txtzxmonthmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtzxmonthmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtzxmonthmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtzxmonthmoney.Text.Length - txtzxmonthmoney.SelectionStart - txtzxmonthmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtzxmonthmoney.SelectionStart > txtzxmonthmoney.Text.IndexOf('.') && txtzxmonthmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtzxmonthmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtwxmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtwxmoney_Enter(object sender, EventArgs e)
		{
			if (txtwxmoney.Text == "0.00")
			{
				txtwxmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against txtwxmoney's
		/// own text, caret and selection.
		/// </summary>
		private void txtwxmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtwxmoney.Text.Length; i++)
				{
					if (txtwxmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtwxmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtwxmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtwxmoney.Text.Length - txtwxmoney.SelectionStart - txtwxmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtwxmoney.SelectionStart > txtwxmoney.Text.IndexOf('.') && txtwxmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtwxmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtwxxfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtwxxfmoney_Enter(object sender, EventArgs e)
		{
			if (txtwxxfmoney.Text == "0.00")
			{
				txtwxxfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against txtwxxfmoney's
		/// own text, caret and selection.
		/// </summary>
		private void txtwxxfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtwxxfmoney.Text.Length; i++)
				{
					if (txtwxxfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtwxxfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtwxxfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtwxxfmoney.Text.Length - txtwxxfmoney.SelectionStart - txtwxxfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtwxxfmoney.SelectionStart > txtwxxfmoney.Text.IndexOf('.') && txtwxxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtwxxfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtwxdfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtwxdfmoney_Enter(object sender, EventArgs e)
		{
			if (txtwxdfmoney.Text == "0.00")
			{
				txtwxdfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against txtwxdfmoney's
		/// own text, caret and selection.
		/// </summary>
		private void txtwxdfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtwxdfmoney.Text.Length; i++)
				{
					if (txtwxdfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtwxdfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtwxdfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtwxdfmoney.Text.Length - txtwxdfmoney.SelectionStart - txtwxdfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtwxdfmoney.SelectionStart > txtwxdfmoney.Text.IndexOf('.') && txtwxdfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtwxdfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtwxhfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtwxhfmoney_Enter(object sender, EventArgs e)
		{
			if (txtwxhfmoney.Text == "0.00")
			{
				txtwxhfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against txtwxhfmoney's
		/// own text, caret and selection.
		/// </summary>
		private void txtwxhfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtwxhfmoney.Text.Length; i++)
				{
					if (txtwxhfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtwxhfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtwxhfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtwxhfmoney.Text.Length - txtwxhfmoney.SelectionStart - txtwxhfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtwxhfmoney.SelectionStart > txtwxhfmoney.Text.IndexOf('.') && txtwxhfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtwxhfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtwxmonthmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtwxmonthmoney_Enter(object sender, EventArgs e)
		{
			if (txtwxmonthmoney.Text == "0.00")
			{
				txtwxmonthmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against
		/// txtwxmonthmoney's own text, caret and selection.
		/// </summary>
		private void txtwxmonthmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtwxmonthmoney.Text.Length; i++)
				{
					if (txtwxmonthmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtwxmonthmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtwxmonthmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtwxmonthmoney.Text.Length - txtwxmonthmoney.SelectionStart - txtwxmonthmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtwxmonthmoney.SelectionStart > txtwxmonthmoney.Text.IndexOf('.') && txtwxmonthmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtwxmonthmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtothermoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtothermoney_Enter(object sender, EventArgs e)
		{
			if (txtothermoney.Text == "0.00")
			{
				txtothermoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against txtothermoney's
		/// own text, caret and selection.
		/// </summary>
		private void txtothermoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtothermoney.Text.Length; i++)
				{
					if (txtothermoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtothermoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtothermoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtothermoney.Text.Length - txtothermoney.SelectionStart - txtothermoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtothermoney.SelectionStart > txtothermoney.Text.IndexOf('.') && txtothermoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtothermoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtotherxfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtotherxfmoney_Enter(object sender, EventArgs e)
		{
			if (txtotherxfmoney.Text == "0.00")
			{
				txtotherxfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against
		/// txtotherxfmoney's own text, caret and selection.
		/// </summary>
		private void txtotherxfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtotherxfmoney.Text.Length; i++)
				{
					if (txtotherxfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtotherxfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtotherxfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtotherxfmoney.Text.Length - txtotherxfmoney.SelectionStart - txtotherxfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtotherxfmoney.SelectionStart > txtotherxfmoney.Text.IndexOf('.') && txtotherxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtotherxfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtotherdfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtotherdfmoney_Enter(object sender, EventArgs e)
		{
			if (txtotherdfmoney.Text == "0.00")
			{
				txtotherdfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against
		/// txtotherdfmoney's own text, caret and selection.
		/// </summary>
		private void txtotherdfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtotherdfmoney.Text.Length; i++)
				{
					if (txtotherdfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtotherdfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtotherdfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtotherdfmoney.Text.Length - txtotherdfmoney.SelectionStart - txtotherdfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtotherdfmoney.SelectionStart > txtotherdfmoney.Text.IndexOf('.') && txtotherdfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtotherdfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtotherhfmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtotherhfmoney_Enter(object sender, EventArgs e)
		{
			if (txtotherhfmoney.Text == "0.00")
			{
				txtotherhfmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against
		/// txtotherhfmoney's own text, caret and selection.
		/// </summary>
		private void txtotherhfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtotherhfmoney.Text.Length; i++)
				{
					if (txtotherhfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtotherhfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtotherhfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtotherhfmoney.Text.Length - txtotherhfmoney.SelectionStart - txtotherhfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtotherhfmoney.SelectionStart > txtotherhfmoney.Text.IndexOf('.') && txtotherhfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtotherhfmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Clears txtothermonthmoney only when it still holds the "0.00" placeholder.
		/// </summary>
		private void txtothermonthmoney_Enter(object sender, EventArgs e)
		{
			if (txtothermonthmoney.Text == "0.00")
			{
				txtothermonthmoney.Clear();
			}
		}

		/// <summary>
		/// Same one-dot, two-decimal filter as txtzxmoney_KeyPress, checked against
		/// txtothermonthmoney's own text, caret and selection.
		/// </summary>
		private void txtothermonthmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < txtothermonthmoney.Text.Length; i++)
				{
					if (txtothermonthmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(txtothermonthmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && txtothermonthmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && txtothermonthmoney.Text.Length - txtothermonthmoney.SelectionStart - txtothermonthmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && txtothermonthmoney.SelectionStart > txtothermonthmoney.Text.IndexOf('.') && txtothermonthmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtothermonthmoney_Leave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Sends one SMS for each dv_grid row that has a chitty_mobile value, and logs every
		/// attempt, successful or not, into p_sms. Rows with an empty or null mobile are skipped
		/// entirely, with no request and no log row.
		/// </summary>
		private void send()
		{
			string str = "";
			string sql = "select * from p_smsmb where smsmb_id=1";
			// Template id 1 is read on every call. When the query returns no row, mbcontent keeps
			// whatever it held before, so it must already hold a template or the Replace calls
			// below fail.
			DataTable dT = con.getDT(sql);
			if (dT.Rows.Count != 0)
			{
				mbcontent = dT.Rows[0]["smsmb_content"].ToString();
			}
			for (int i = 0; i < dv_grid.Rows.Count; i++)
			{
				DataGridViewRow dataGridViewRow = dv_grid.Rows[i];
				int index = dataGridViewRow.Index;
				// Null cells become "", so the empty check below also covers missing values.
				string text = ((dv_grid.Rows[i].Cells["chitty_mobile"].Value == null) ? "" : dv_grid.Rows[i].Cells["chitty_mobile"].Value.ToString());
				if (text != "")
				{
					text = ((dv_grid.Rows[i].Cells["chitty_mobile"].Value == null) ? "" : dv_grid.Rows[i].Cells["chitty_mobile"].Value.ToString());
					DateTime now = DateTime.Now;
					// Captured once per row and used both in the message and as sms_time in the
					// log, so the two match to the minute.
					string text2 = now.ToString("yyyy-MM-dd HH:mm");
					string text3 = ((dv_grid.Rows[i].Cells["corp_name"].Value == null) ? "" : dv_grid.Rows[i].Cells["corp_name"].Value.ToString());
					string text4 = ((dv_grid.Rows[i].Cells["chitty_code"].Value == null) ? "" : dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
					string text5 = ((dv_grid.Rows[i].Cells["pro_name"].Value == null) ? "" : dv_grid.Rows[i].Cells["pro_name"].Value.ToString());
					string text6 = ((dv_grid.Rows[i].Cells["toarea_name"].Value == null) ? "" : dv_grid.Rows[i].Cells["toarea_name"].Value.ToString());
					// Fills each $...$ placeholder with the row's cells, the text of
					// ddlfromnetwork and the time. A placeholder the template lacks is simply
					// skipped; any other text stays as written.
					str = mbcontent.Replace("$寄件人$", text3).Replace("$托运单号$", text4).Replace("$货物名称$", text5)
						.Replace("$发车网点$", ddlfromnetwork.Text)
						.Replace("$目的地$", text6)
						.Replace("$发车时间$", text2);
					// Each field is percent-escaped so that characters such as '&', '=' or spaces
					// in the message cannot break the form body; a null login value is sent as an
					// empty field.
					string s = "CorpID=" + Uri.EscapeDataString(Login.Mainsmsuid ?? "") + "&Pwd=" + Uri.EscapeDataString(Login.Mainsmspwd ?? "") + "&Mobile=" + Uri.EscapeDataString(text) + "&Content=" + Uri.EscapeDataString(str);
					byte[] bytes = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(s);
					string requestUri = "http://203.0.113.10:8082/SendMT/SendMessage";
					WebClient webClient = new WebClient();
					// The header tells the server to read the body as form fields rather than raw
					// text.
					webClient.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
					byte[] bytes2;
					// Makes one blocking POST per row, so a long grid holds the UI thread for the
					// whole run.
					try
					{
						bytes2 = webClient.UploadData(requestUri, "POST", bytes);
					}
					catch (System.Net.WebException ex)
					{
						// A network or HTTP failure is turned into the reply text, so its message
						// is logged as the state instead of stopping the loop. Other exception
						// types are not caught and end the loop, leaving later rows unsent and
						// unlogged.
						bytes2 = System.Text.Encoding.GetEncoding("UTF-8").GetBytes(ex.Message);
					}
					// Trimmed so that surrounding whitespace from the server still matches the
					// codes below.
					string text7 = System.Text.Encoding.GetEncoding("UTF-8").GetString(bytes2).Trim();
					// Known reply codes map to fixed status texts in the state field; any other
					// reply, including an exception message, is stored as received.
					if (text7 == "00")
					{
						state = "多个手机号请求发送成功";
					}
					else if (text7 == "02")
					{
						state = "IP限制";
					}
					else if (text7 == "03")
					{
						state = "发送成功";
					}
					else if (text7 == "04")
					{
						state = "用户名错误";
					}
					else if (text7 == "05")
					{
						state = "IP限制";
					}
					else if (text7 == "07")
					{
						state = "发送时间有误";
					}
					else if (text7 == "08")
					{
						state = "内容有误";
					}
					else if (text7 == "09")
					{
						state = "手机号码有误";
					}
					else if (text7 == "10")
					{
						state = "扩展号码有误";
					}
					else if (text7 == "11")
					{
						state = "余额不足";
					}
					else if (text7 == "-1")
					{
						state = "服务器内部异常";
					}
					else
					{
						state = text7;
					}
					// The sms_sort value tags these log rows as coming from this stowage notice.
					string text8 = "stowageawoke";
					// Single quotes are doubled in mobile, state and content so the quoted SQL
					// literals stay intact; the time string contains no quotes.
					sql = "insert into p_sms(sms_time,sms_mobile,sms_state,sms_content,sms_network,sms_sort)  values('" + text2 + "','" + text.Replace("'", "''") + "','" + state.Replace("'", "''") + "','" + str.Replace("'", "''") + "','" + Login.Mainnetwork + "','" + text8 + "')";
					// Runs once per row, so rows already sent stay logged even if a later row
					// fails.
					con.getExec(sql);
				}
			}
		}

		/// <summary>
		/// Opens the list view through the hosting container; without the s_stowageview right, a
		/// message is shown and nothing else happens.
		/// </summary>
		private void tm_view_Click(object sender, EventArgs e)
		{
			if (Login.s_stowageview != "1")
			{
				MessageBox.Show("您无相关权限！");
				return;
			}
			// The host is two levels up. Its txtformname is set to "stowagelist" before its
			// button1 is clicked, so the click handler reads the new name. Both controls must
			// exist there, and button1 must be a Button, since the as-cast yields null otherwise.
			Control parent = base.Parent.Parent;
			parent.Controls["txtformname"].Text = "stowagelist";
			Button button = parent.Controls["button1"] as Button;
			button.PerformClick();
		}

		/// <summary>
		/// Requires at least one installed printer before calling print with 1; print itself
		/// decides what 1 selects.
		/// </summary>
		private void tm_print1_Click(object sender, EventArgs e)
		{
			if (PrinterSettings.InstalledPrinters.Count <= 0)
			{
				MessageBox.Show("没有找到打印机!");
			}
			else
			{
				print(1);
			}
		}

		/// <summary>
		/// Same printer check as tm_print1_Click, passing 2 to print.
		/// </summary>
		private void tm_print2_Click(object sender, EventArgs e)
		{
			if (PrinterSettings.InstalledPrinters.Count <= 0)
			{
				MessageBox.Show("没有找到打印机!");
			}
			else
			{
				print(2);
			}
		}

		/// <summary>
		/// Shows fcawokesetFrm modally; this handler waits until it closes and reads nothing back
		/// from it.
		/// </summary>
		private void tm_sms_Click(object sender, EventArgs e)
		{
			fcawokesetFrm fcawokesetFrm = new fcawokesetFrm();
			fcawokesetFrm.ShowDialog();
		}

		/// <summary>
		/// Deletes a grid row when a cell in the item_del column is clicked.
		/// </summary>
		private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Any exception, such as a missing current cell or a row the grid refuses to remove,
			// is swallowed, leaving the grid as it was with no message.
			try
			{
				// Header clicks have RowIndex -1 and are ignored.
				if (e.RowIndex >= 0)
				{
					if (dv_grid.Columns[e.ColumnIndex].Name == "item_del")
					{
						// Removes the row that holds the current cell, found through a string
						// round trip of its index, rather than the row named by e.RowIndex.
						string value = Convert.ToString(dv_grid.CurrentCell.RowIndex);
						dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(value)]);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Frees the designer's component container only on an explicit Dispose, not during
		/// finalization, then lets the base Form release its own resources last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
