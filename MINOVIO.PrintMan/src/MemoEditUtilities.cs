/*
 * Extension method that appends a line of text to a DevExpress MemoEdit and scrolls to its end.
 */
using DevExpress.XtraEditors;
using System;

namespace MINOVIO.PrintMan
{
  public static  class MemoEditUtilities
    {
        public static void AppendTextToMemoEdit(this MemoEdit memoEdit, string strText)
        {
            try
            {
                // The newline comes before the text, so appending to an empty memo leaves a blank
                // first line.
                memoEdit.Text = memoEdit.Text + Environment.NewLine + strText;
                memoEdit.SelectionStart = memoEdit.Text.Length;
                memoEdit.ScrollToCaret();
                // Processes pending window messages so the updated memo can repaint before control
                // returns to the caller.
                System.Windows.Forms.Application.DoEvents();
            }
            catch { }
        }
    }
}
