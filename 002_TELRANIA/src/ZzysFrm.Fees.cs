/*
 * Input handling for the ZzysFrm form's fee fields and its item grid. The money text boxes clear a
 * "0.00" placeholder when they get focus, and they filter keystrokes so that only digits, one
 * decimal point and backspace get through, with limits on decimals. When a grid cell starts
 * editing, its editing control is stored in dgvTxt. Cells_KeyPress then sends it to a numeric
 * filter or a remark filter based on column index. Editing item_zzfmoney or item_money recomputes
 * the other cell of that row and then calls getsum. Other handlers open an item picker, delete
 * grid rows, print to one of two printers, and switch the host to the list view when the user has
 * permission.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using TELRANIA.API;
using ComponentFactory.Krypton.Toolkit;
using System.Drawing.Printing;

namespace TELRANIA
{
  public partial class ZzysFrm : Form
  {
    #region 窗体设计

    /// <summary>
    /// Keystroke filter with the same rules as moneyKeyPress, written out against this text box;
    /// the repeated '.' test in the condition has no effect.
    /// </summary>
    private void txtotherxfmoney_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8 || e.KeyChar == '.')
      {
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        for (int i = 0; i < txtotherxfmoney.Text.Length; i++)
        {
          if (txtotherxfmoney.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          if (flg && char.IsNumber(txtotherxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
            co++;
          if (count >= 1 && e.KeyChar == '.' && txtotherxfmoney.SelectedText.IndexOf('.') == -1)
            e.Handled = true;
          if (!flg && e.KeyChar == '.' && txtotherxfmoney.Text.Length - txtotherxfmoney.SelectionStart - txtotherxfmoney.SelectedText.Length > 2)
            e.Handled = true;
          if (co == 2 && txtotherxfmoney.SelectionStart > txtotherxfmoney.Text.IndexOf('.') && txtotherxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (Char)8)
            e.Handled = true;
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
    /// Clears the "0.00" placeholder on focus so the first keystroke starts an empty value; any
    /// other text is kept as is.
    /// </summary>
    private void txtotherhfmoney_Enter(object sender, EventArgs e)
    {
      if (txtotherhfmoney.Text == "0.00")
        txtotherhfmoney.Clear();
    }
    /// <summary>
    /// Same keystroke filter as moneyKeyPress, applied to txtotherhfmoney.
    /// </summary>
    private void txtotherhfmoney_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8 || e.KeyChar == '.')
      {
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        for (int i = 0; i < txtotherhfmoney.Text.Length; i++)
        {
          if (txtotherhfmoney.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          if (flg && char.IsNumber(txtotherhfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
            co++;
          if (count >= 1 && e.KeyChar == '.' && txtotherhfmoney.SelectedText.IndexOf('.') == -1)
            e.Handled = true;
          if (!flg && e.KeyChar == '.' && txtotherhfmoney.Text.Length - txtotherhfmoney.SelectionStart - txtotherhfmoney.SelectedText.Length > 2)
            e.Handled = true;
          if (co == 2 && txtotherhfmoney.SelectionStart > txtotherhfmoney.Text.IndexOf('.') && txtotherhfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (Char)8)
            e.Handled = true;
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
    private void txtothermonthmoney_Enter(object sender, EventArgs e)
    {
      if (txtothermonthmoney.Text == "0.00")
        txtothermonthmoney.Clear();
    }
    /// <summary>
    /// Same keystroke filter as moneyKeyPress, applied to txtothermonthmoney.
    /// </summary>
    private void txtothermonthmoney_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8 || e.KeyChar == '.')
      {
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        for (int i = 0; i < txtothermonthmoney.Text.Length; i++)
        {
          if (txtothermonthmoney.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          if (flg && char.IsNumber(txtothermonthmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
            co++;
          if (count >= 1 && e.KeyChar == '.' && txtothermonthmoney.SelectedText.IndexOf('.') == -1)
            e.Handled = true;
          if (!flg && e.KeyChar == '.' && txtothermonthmoney.Text.Length - txtothermonthmoney.SelectionStart - txtothermonthmoney.SelectedText.Length > 2)
            e.Handled = true;
          if (co == 2 && txtothermonthmoney.SelectionStart > txtothermonthmoney.Text.IndexOf('.') && txtothermonthmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (Char)8)
            e.Handled = true;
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
    private void txtjsymoney_Enter(object sender, EventArgs e)
    {
      if (txtjsymoney.Text == "0.00")
        txtjsymoney.Clear();
    }
    /// <summary>
    /// Same keystroke filter as moneyKeyPress, applied to txtjsymoney.
    /// </summary>
    private void txtjsymoney_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8 || e.KeyChar == '.')
      {
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        for (int i = 0; i < txtjsymoney.Text.Length; i++)
        {
          if (txtjsymoney.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          if (flg && char.IsNumber(txtjsymoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
            co++;
          if (count >= 1 && e.KeyChar == '.' && txtjsymoney.SelectedText.IndexOf('.') == -1)
            e.Handled = true;
          if (!flg && e.KeyChar == '.' && txtjsymoney.Text.Length - txtjsymoney.SelectionStart - txtjsymoney.SelectedText.Length > 2)
            e.Handled = true;
          if (co == 2 && txtjsymoney.SelectionStart > txtjsymoney.Text.IndexOf('.') && txtjsymoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (Char)8)
            e.Handled = true;
        }
      }
      else
      {
        e.Handled = true;
      }
    }
    private void txtjsymoney_Leave(object sender, EventArgs e)
    {
    }
    private void txtjsyxfmoney_Enter(object sender, EventArgs e)
    {
      if (txtjsyxfmoney.Text == "0.00")
        txtjsyxfmoney.Clear();
    }
    /// <summary>
    /// Same keystroke filter as moneyKeyPress, applied to txtjsyxfmoney.
    /// </summary>
    private void txtjsyxfmoney_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8 || e.KeyChar == '.')
      {
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        for (int i = 0; i < txtjsyxfmoney.Text.Length; i++)
        {
          if (txtjsyxfmoney.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          if (flg && char.IsNumber(txtjsyxfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
            co++;
          if (count >= 1 && e.KeyChar == '.' && txtjsyxfmoney.SelectedText.IndexOf('.') == -1)
            e.Handled = true;
          if (!flg && e.KeyChar == '.' && txtjsyxfmoney.Text.Length - txtjsyxfmoney.SelectionStart - txtjsyxfmoney.SelectedText.Length > 2)
            e.Handled = true;
          if (co == 2 && txtjsyxfmoney.SelectionStart > txtjsyxfmoney.Text.IndexOf('.') && txtjsyxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (Char)8)
            e.Handled = true;
        }
      }
      else
      {
        e.Handled = true;
      }
    }
    private void txtjsyxfmoney_Leave(object sender, EventArgs e)
    {
    }
    private void txtjsyhfmoney_Enter(object sender, EventArgs e)
    {
      if (txtjsyhfmoney.Text == "0.00")
        txtjsyhfmoney.Clear();
    }
    /// <summary>
    /// Same keystroke filter as moneyKeyPress, applied to txtjsyhfmoney.
    /// </summary>
    private void txtjsyhfmoney_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8 || e.KeyChar == '.')
      {
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        for (int i = 0; i < txtjsyhfmoney.Text.Length; i++)
        {
          if (txtjsyhfmoney.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          if (flg && char.IsNumber(txtjsyhfmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
            co++;
          if (count >= 1 && e.KeyChar == '.' && txtjsyhfmoney.SelectedText.IndexOf('.') == -1)
            e.Handled = true;
          if (!flg && e.KeyChar == '.' && txtjsyhfmoney.Text.Length - txtjsyhfmoney.SelectionStart - txtjsyhfmoney.SelectedText.Length > 2)
            e.Handled = true;
          if (co == 2 && txtjsyhfmoney.SelectionStart > txtjsyhfmoney.Text.IndexOf('.') && txtjsyhfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (Char)8)
            e.Handled = true;
        }
      }
      else
      {
        e.Handled = true;
      }
    }
    private void txtjsyhfmoney_Leave(object sender, EventArgs e)
    {
    }
    private void txtjsymonthmoney_Enter(object sender, EventArgs e)
    {
      if (txtjsymonthmoney.Text == "0.00")
        txtjsymonthmoney.Clear();
    }
    /// <summary>
    /// Same keystroke filter as moneyKeyPress, applied to txtjsymonthmoney.
    /// </summary>
    private void txtjsymonthmoney_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8 || e.KeyChar == '.')
      {
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        for (int i = 0; i < txtjsymonthmoney.Text.Length; i++)
        {
          if (txtjsymonthmoney.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          if (flg && char.IsNumber(txtjsymonthmoney.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
            co++;
          if (count >= 1 && e.KeyChar == '.' && txtjsymonthmoney.SelectedText.IndexOf('.') == -1)
            e.Handled = true;
          if (!flg && e.KeyChar == '.' && txtjsymonthmoney.Text.Length - txtjsymonthmoney.SelectionStart - txtjsymonthmoney.SelectedText.Length > 2)
            e.Handled = true;
          if (co == 2 && txtjsymonthmoney.SelectionStart > txtjsymonthmoney.Text.IndexOf('.') && txtjsymonthmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (Char)8)
            e.Handled = true;
        }
      }
      else
      {
        e.Handled = true;
      }
    }
    private void txtjsymonthmoney_Leave(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// Compact handlers: each Enter clears the "0.00" placeholder, each KeyPress shown delegates to
    /// moneyKeyPress, and each Leave handler does nothing.
    /// </summary>
    private void txtmoney_Enter(object sender, EventArgs e) { if (txtmoney.Text == "0.00") txtmoney.Clear(); }
    private void txtmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtmoney, e); }
    private void txtmoney_Leave(object sender, EventArgs e) { }
    private void txtxfmoney_Enter(object sender, EventArgs e) { if (txtxfmoney.Text == "0.00") txtxfmoney.Clear(); }
    private void txtxfmoney_Leave(object sender, EventArgs e) { }
    private void txthfmoney_Enter(object sender, EventArgs e) { if (txthfmoney.Text == "0.00") txthfmoney.Clear(); }
    private void txthfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txthfmoney, e); }
    private void txthfmoney_Leave(object sender, EventArgs e) { }
    private void txtmonthmoney_Enter(object sender, EventArgs e) { if (txtmonthmoney.Text == "0.00") txtmonthmoney.Clear(); }
    private void txtmonthmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtmonthmoney, e); }
    private void txtmonthmoney_Leave(object sender, EventArgs e) { }
    private void txtzxmoney_Enter(object sender, EventArgs e) { if (txtzxmoney.Text == "0.00") txtzxmoney.Clear(); }
    private void txtzxmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtzxmoney, e); }
    private void txtzxmoney_Leave(object sender, EventArgs e) { }
    private void txtzxxfmoney_Enter(object sender, EventArgs e) { if (txtzxxfmoney.Text == "0.00") txtzxxfmoney.Clear(); }
    private void txtzxxfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtzxxfmoney, e); }
    private void txtzxxfmoney_Leave(object sender, EventArgs e) { }
    private void txtzxhfmoney_Enter(object sender, EventArgs e) { if (txtzxhfmoney.Text == "0.00") txtzxhfmoney.Clear(); }
    private void txtzxhfmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtzxhfmoney, e); }
    private void txtzxhfmoney_Leave(object sender, EventArgs e) { }
    private void txtzxmonthmoney_Enter(object sender, EventArgs e) { if (txtzxmonthmoney.Text == "0.00") txtzxmonthmoney.Clear(); }
    private void txtzxmonthmoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtzxmonthmoney, e); }
    private void txtzxmonthmoney_Leave(object sender, EventArgs e) { }
    private void txtothermoney_Enter(object sender, EventArgs e) { if (txtothermoney.Text == "0.00") txtothermoney.Clear(); }
    private void txtothermoney_KeyPress(object sender, KeyPressEventArgs e) { moneyKeyPress(txtothermoney, e); }
    private void txtothermoney_Leave(object sender, EventArgs e) { }
    private void txtotherxfmoney_Enter(object sender, EventArgs e) { if (txtotherxfmoney.Text == "0.00") txtotherxfmoney.Clear(); }
    // 金额输入：只允许数字、小数点和退格，小数点后最多两位（同 txtotherxfmoney_KeyPress）
    private void moneyKeyPress(TextBox txt, KeyPressEventArgs e)
    {
      // Only digits, '.' and backspace (char 8) pass this gate; any other key is swallowed in the
      // else branch.
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8)
      {
        // Handled starts false, and the rules below only ever set it to true, so a single matching
        // rule is enough to reject the key.
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        // The rules run once per existing character, so on empty text none of them run and any
        // allowed key, even a leading '.', is accepted.
        for (int i = 0; i < txt.Text.Length; i++)
        {
          // count tallies the dots seen so far, and flg records that the scan has passed a dot.
          if (txt.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          // co counts digits after the dot only while the pressed key is a digit, so it reaches 2
          // only when a digit is typed into text that already has two decimals.
          if (flg && char.IsNumber(txt.Text[i]) && e.KeyChar != 8 && e.KeyChar != '.')
            co++;
          // Rejects a second dot unless the selection being replaced contains the existing one.
          if (count >= 1 && e.KeyChar == '.' && txt.SelectedText.IndexOf('.') == -1)
            e.Handled = true;
          // Before any dot, a '.' is refused if more than two characters would follow it: in
          // "12345" with the caret at 2, 5-2-0=3 rejects it, while the caret at 3 gives 2 and
          // yields "123.45".
          if (!flg && e.KeyChar == '.' && txt.Text.Length - txt.SelectionStart - txt.SelectedText.Length > 2)
            e.Handled = true;
          // With two decimals present, a digit typed after the dot with nothing selected is
          // refused: in "12.34" with the caret at 5, 5 > 2 rejects it, while the caret at 0 allows
          // "512.34".
          if (co == 2 && txt.SelectionStart > txt.Text.IndexOf('.') && txt.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != (Char)8)
            e.Handled = true;
        }
      }
      else
      {
        e.Handled = true;
      }
    }
    private void btn_item_Click(object sender, EventArgs e)
    {
      // Passes the selected network value as a string, or "0" when nothing is selected, to the
      // item selection form, which opens non-modally with this form as its MainForm.
      string actype = ddlfromnetwork.SelectedValue == null ? "0" : ddlfromnetwork.SelectedValue.ToString();
      new chitty_selectfrm("zzysfrm", "", actype, "")
      {
        MainForm = this
      }.Show();
    }
    /// <summary>
    /// Keeps item_money and item_zzfmoney of the edited row in step so that their sum equals
    /// chitty_pickmoney plus chitty_dsmoney, then calls getsum.
    /// </summary>
    private void dv_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0)
        return;
      int index = dv_grid.CurrentCell.ColumnIndex;
      string indexname = dv_grid.Columns[index].Name;
      // Null or blank cells count as "0"; any other text goes to decimal.Parse, which throws a
      // FormatException if it is not a number.
      string chitty_pickmoney = dv_grid.Rows[e.RowIndex].Cells["chitty_pickmoney"].Value == null ? "0" : dv_grid.Rows[e.RowIndex].Cells["chitty_pickmoney"].Value.ToString();
      string chitty_dsmoney = dv_grid.Rows[e.RowIndex].Cells["chitty_dsmoney"].Value == null ? "0" : dv_grid.Rows[e.RowIndex].Cells["chitty_dsmoney"].Value.ToString();
      string item_zzfmoney = Convert.ToString(dv_grid.Rows[e.RowIndex].Cells["item_zzfmoney"].Value).Trim() == "" ? "0" : dv_grid.Rows[e.RowIndex].Cells["item_zzfmoney"].Value.ToString();
      string item_money = Convert.ToString(dv_grid.Rows[e.RowIndex].Cells["item_money"].Value).Trim() == "" ? "0" : dv_grid.Rows[e.RowIndex].Cells["item_money"].Value.ToString();
      // Editing item_zzfmoney: with pick 100, ds 20 and zzf 30, item_money becomes 20 + 100 - 30 =
      // 90.
      if (dv_grid.Rows[e.RowIndex].Cells["item_zzfmoney"].IsInEditMode)
      {
        decimal zzf = decimal.Parse(chitty_dsmoney) + decimal.Parse(chitty_pickmoney) - decimal.Parse(item_zzfmoney);
        dv_grid.Rows[e.RowIndex].Cells["item_money"].Value = zzf;
      }
      // Editing item_money: with pick 100, ds 20 and money 90, item_zzfmoney becomes (90 - 120) *
      // -1 = 30.
      if (dv_grid.Rows[e.RowIndex].Cells["item_money"].IsInEditMode)
      {
        decimal zzf = (decimal.Parse(item_money) - (decimal.Parse(chitty_pickmoney) + decimal.Parse(chitty_dsmoney))) * decimal.Parse("-1");
        dv_grid.Rows[e.RowIndex].Cells["item_zzfmoney"].Value = zzf;
      }
      getsum();
    }
    private void dv_grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      // Stores the editing text box in the shared dgvTxt field for Cells_KeyPress to read, selects
      // its content so typing replaces it, and hooks the key filter.
      dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
      dgvTxt.SelectAll();
      dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
    }
    private void Cells_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Columns at indexes 21 and 22 get the numeric filter and column 23 gets the remark filter;
      // other columns are not filtered. These are positions, so reordering the grid's columns
      // changes which cells are filtered.
      if (dv_grid.CurrentCellAddress.X == 21 || dv_grid.CurrentCellAddress.X == 22)
      {
        keyPressXS(e, dgvTxt);
      }
      if (dv_grid.CurrentCellAddress.X == 23)
      {
        keyPressRemark(e, dgvTxt);
      }
    }
    /// <summary>
    /// Numeric filter for grid cells, a stricter variant of moneyKeyPress: a '.' on empty text is
    /// refused, and a second dot is refused even when the selection holds the first one.
    /// </summary>
    public static void keyPressXS(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
    {
      if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (Char)8)
      {
        e.Handled = false;
        int count = 0;
        int co = 0;
        bool flg = false;
        if (dgvTxt.Text.Length == 0 && e.KeyChar == '.')
          e.Handled = true;
        for (int i = 0; i < dgvTxt.Text.Length; i++)
        {
          if (dgvTxt.Text[i] == '.')
          {
            count++;
            flg = true;
          }
          if (flg && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8)
            co++;
          if (count >= 1 && e.KeyChar == '.')
            e.Handled = true;
          // The decimal limit depends on the caret's distance from the end of the text: in "1.23",
          // a digit is refused with the caret at 3 or 4 because fewer than two characters follow
          // it, while replacing the whole selected text is always allowed.
          if (co == 2 && char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8 && dgvTxt.Text.Length - dgvTxt.SelectionStart < 2 && dgvTxt.SelectedText != dgvTxt.Text)
            e.Handled = true;
        }
      }
      else
      {
        e.Handled = true;
      }
    }
    //限制输入，不能输入“|”
    public static void keyPressRemark(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
    {
      // Swallows only the '|' key; every other character is left to the editing control.
      if (e.KeyChar == '|')
      {
        e.Handled = true;
      }
    }
    //打印机1
    private void tm_print1_Click(object sender, EventArgs e)
    {
      // Checks for at least one installed printer before calling print with printer number 1, and
      // shows a message instead when none is found.
      if (PrinterSettings.InstalledPrinters.Count <= 0)
      {
        MessageBox.Show("没有找到打印机!");
        return;
      }
      print(1);
    }
    //打印机2
    private void tm_print2_Click(object sender, EventArgs e)
    {
      // Same printer check, then prints with printer number 2.
      if (PrinterSettings.InstalledPrinters.Count <= 0)
      {
        MessageBox.Show("没有找到打印机!");
        return;
      }
      print(2);
    }
    private void dv_grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      try
      {
        if (e.RowIndex < 0)
          return;
        // A click in the item_del column removes the row of the grid's current cell. Any exception
        // is swallowed, so a failed removal shows no message.
        if (dv_grid.Columns[e.ColumnIndex].Name == "item_del")
        {
          string dangqian = Convert.ToString(dv_grid.CurrentCell.RowIndex);
          dv_grid.Rows.Remove(dv_grid.Rows[int.Parse(dangqian)]);
        }

      }
      catch { }
    }
    private void tm_view_Click(object sender, EventArgs e)
    {
      // Requires the view permission flag Login.s_zzysview to be "1"; otherwise it shows a message
      // and the form stays as it is.
      if (Login.s_zzysview != "1")
      {
        MessageBox.Show("您无相关权限！");
        return;
      }
      // Navigates through the control two levels up: it writes "zzyslist" into its txtformname
      // control and clicks its button1, so this form expects to sit inside a container that has
      // both controls.
      Control control = this.Parent.Parent;
      control.Controls["txtformname"].Text = "zzyslist";
      Button btn_pk1 = control.Controls["button1"] as Button;
      btn_pk1.PerformClick();

    }
    //退出
    private void btn_exit_Click(object sender, EventArgs e)
    {
      // Exit reuses the view navigation, so leaving goes through the same permission check and
      // switches the host to the list view.
      tm_view_Click(null, null);
    }

    #endregion

  }
}
