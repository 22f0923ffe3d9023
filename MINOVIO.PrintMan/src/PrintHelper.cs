/*
 * Builds a fixed-layout receipt as one block of text, prints it, and then attaches the same
 * document to a preview control. CorePrintLoad stores the column mode in PrintHS, and its page
 * handler calls PrintTextOut, which assembles the lines through titlecenter, PrintProg and fgx.
 * Cell widths are counted in two-byte units. strformatN pads or wraps each cell by its byte length
 * under Encoding.Default, using PadLeftEx or PadRightEx to align it and straz to weigh ASCII
 * letters and digits as half-width. Every layout choice reads the shared static fields at call
 * time, so changes to PrintSize, FontSize or PrintHS apply to the next rendering.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

using System;
using System.Text;

namespace MINOVIO.PrintMan
{
    public class PrintHelper
    {
        /// <summary>
        /// 票打印坐标
        /// </summary>
        public static Point PrintXy = new Point(20, 20);
        /// <summary>
        /// 字体大小
        /// </summary>
        public static int FontSize = 10;
        /// <summary>
        /// 打印格式
        /// </summary>
        public static Font PrintFont = new Font("宋体", FontSize, FontStyle.Bold);
        /// <summary>
        /// 打印宽度
        /// </summary>
        public static int PrintSize = 80;
        /// <summary>
        /// 打印类型  1 一列  2 两列  3三列
        /// </summary>
        public static int PrintHS = 0;

        /// <summary>
        /// 通用小票打印函数
        /// </summary>
        /// <param name="dg">用于预览的PrintPreviewControl控件</param>
        public static void CorePrintLoad(PrintPreviewControl dg,int hs)
        {
            // PrintTextOut reads PrintHS whenever a page is rendered, so it must be stored before
            // Print and before the preview runs. Values other than 1, 2 or 3 leave out the item
            // block entirely.
            PrintHS = hs;
            PrintDocument printDoc = new PrintDocument();
            // The handler rebuilds the whole receipt on every rendering and draws it as one string
            // at PrintXy with PrintFont. HasMorePages is never set, so exactly one page is
            // produced per run.
            printDoc.PrintPage += (s, e) => { 
                Graphics g = e.Graphics;  
                Brush b = new SolidBrush(Color.Black);  
                Point p = PrintXy; 
                Font f = PrintFont; 
                StringFormat format = new StringFormat();
                // DrawString with a Point and no layout rectangle breaks lines only at the "\n"
                // characters in the text, so all wrapping comes from strformatN and titlecenter.
                e.Graphics.DrawString(PrintTextOut().ToString(), f, b, p, format); 
                format.Dispose();
                b.Dispose();
            };
            // StandardPrintController prints without the status dialog that PrintDocument's
            // default controller shows.
            PrintController pcontroller = new StandardPrintController();
            printDoc.PrintController = pcontroller;
            printDoc.DefaultPageSettings.PrinterSettings.PrinterName = BillPrintHelper.GetDefaultPrinter();
            printDoc.PrinterSettings.Copies = Convert.ToInt16(1);
            // Print sends the job at once. Assigning the document to the preview afterwards makes
            // the control run PrintPage again, so the preview is a second rendering with its own
            // print time.
            printDoc.Print();


            dg.Document = printDoc;
            dg.Show();

        }




        /// <summary>
        /// Assembles the receipt top to bottom from fixed sample values. Each non-empty piece ends
        /// in "\n", so appended pieces become separate lines. Widths follow PrintSize and FontSize
        /// as they stand when this runs.
        /// </summary>
        public static StringBuilder PrintTextOut()
        {
            StringBuilder sbb = new StringBuilder();
            sbb.Append(titlecenter("某某KTV包房销售单", PrintSize) + "\n\n");
            sbb.Append(PrintProg("流水号:BF2015090710  [开房单]", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(fgx("─", PrintSize));
            sbb.Append(PrintProg("包房名称:A008", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(PrintProg("包房类型:大包", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(PrintProg("包房价格:68/小时", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(PrintProg("消费人数:5人", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(PrintProg("消费方式:买断", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(PrintProg("顾客类型：VIP用户", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(fgx("─", PrintSize));
            // The three modes differ only in how many of the three cells they fill, and all use
            // PrintProg's three-column layout. At width 80 and font 10, a row is a 14-byte left
            // cell, two spaces, a 14-byte middle cell and an 8-byte right-aligned cell.
            if (PrintHS == 1)
            {
                sbb.Append(PrintProg("单价", "", "", "", FontSize, PrintSize, 3));
                sbb.Append(fgx("─", PrintSize));
                sbb.Append(PrintProg("136元", "", "", "", FontSize, PrintSize, 3));
            }
            if (PrintHS == 2)
            {
                sbb.Append(PrintProg("开始至结束时间", "", "单价", "", FontSize, PrintSize, 3));
                sbb.Append(fgx("─", PrintSize));
                sbb.Append(PrintProg("12:00 - 18:00", "", "136元", "", FontSize, PrintSize, 3));
            }
            if (PrintHS == 3)
            {
                sbb.Append(PrintProg("开始", "结束", "单价", "", FontSize, PrintSize, 3));
                sbb.Append(fgx("─", PrintSize));
                sbb.Append(PrintProg("12:00", "18:00", "136元", "", FontSize, PrintSize, 3));
            }

            sbb.Append(fgx("─", PrintSize));
            sbb.Append(PrintProg("[支付方式]", "", "现金", "", FontSize, PrintSize, 3));
            sbb.Append(PrintProg("[消费金额]", "", "136元", "", FontSize, PrintSize, 3));
            sbb.Append(PrintProg("[优惠金额]", "", "0元", "", FontSize, PrintSize, 3));
            sbb.Append(PrintProg("[抹零金额]", "", "6元", "", FontSize, PrintSize, 3));
            sbb.Append(PrintProg("[现金金额]", "", "130元", "", FontSize, PrintSize, 3));
            sbb.Append(PrintProg("[实收金额]", "", "150元", "", FontSize, PrintSize, 3));
            sbb.Append(PrintProg("[找零金额]", "", "20元", "", FontSize, PrintSize, 3));
            sbb.Append(fgx("─", PrintSize));

            // The four extra newlines leave blank lines under the customer-confirmation row.
            sbb.Append(PrintProg("顾客确认:", "", "", "", FontSize, PrintSize, 1) + "\n\n\n\n");
            sbb.Append(fgx("─", PrintSize));

            sbb.Append(PrintProg("操作员:赵日天", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(PrintProg("联系号码:18888888888", "", "", "", FontSize, PrintSize, 1));
            sbb.Append(PrintProg("联系地址:问交警", "", "", "", FontSize, PrintSize, 1));
            // The time uses the current culture's format, so its length, and whether the line
            // wraps, depend on machine settings.
            sbb.Append(PrintProg("打印时间:" + DateTime.Now.ToString(), "", "", "", FontSize, PrintSize, 1) + "\n");

            sbb.Append(titlecenter("感谢您的到来,欢迎下次惠顾", PrintSize));
            return sbb;

        }
        //////////////////////////////////把字体放到中间/////////
        public static string titlecenter(string titles, int zs)
        {
            // The zs argument only picks the paper width; it is replaced by the characters per
            // line for the current FontSize, and an unlisted FontSize leaves zs as the raw width.
            // The paper width is kept for the lines after the first.
            int paperWidth = zs;
            // Width 76 gives 17, 9 and 9 characters for fonts 10, 18 and 21. Any other paper width
            // gives 19, 14 and 11.
            if (zs == 76)
            {
                if (FontSize == 10)
                {
                    zs = 17;
                }
                else if (FontSize == 18)
                {
                    zs = 9;
                }
                else if (FontSize == 21)
                {
                    zs = 9;
                }
            }
            else
            {
                if (FontSize == 10)
                {
                    zs = 19;
                }
                else if (FontSize == 18)
                {
                    zs = 14;
                }
                else if (FontSize == 21)
                {
                    zs = 11;
                }
            }
            string ls = "";
            int i = titles.Length;
            if (i <= zs)
            {
                // Padding uses the full-width space U+3000, so one pad matches one Chinese
                // character. For a 10-character title and 19 per line, (19 - 10) / 2 + 10 + 1 =
                // 15, so five pads go in front. Integer division drops the odd half, and the +1
                // adds one more pad.
                ls = titles.PadLeft((zs - i) / 2 + i + 1, Convert.ToChar("　"));

            }
            else
            {
                // The first zs characters are emitted unpadded, and the remainder is centred by
                // the recursive call. Each level appends its own trailing "\n", so a title split
                // into n pieces ends with n newlines.
                string t = titles.Substring(0, zs);
                string l = titlecenter(titles.Substring(zs), paperWidth);
                ls = t + "\n" + l;
            }
            return ls + "\n";
        }
        /////////////////////打印内容/////////////////////////////
        public static string PrintProg(string dir1, string dir2, string dir3, string dir4, int font, int wid, int items)
        {
            char c = Convert.ToChar(" ");
            string ls = "";
            // items picks the column count. Widths are in two-byte units, because strformatN pads
            // to twice the width in bytes. When wid is neither 76 nor 80, or a one-column row has
            // an unlisted font, ls stays empty and the row is only "\n".
            switch (items)
            {
                case 1://一列
                    if (wid == 76)
                    {
                        if (font == 10)
                        {
                            ls = strformatN(dir1, 17, true, c);
                        }
                        else if (font == 18)
                        {
                            ls = strformatN(dir1, 9, true, c);
                        }
                        else if (font == 21)
                        {
                            ls = strformatN(dir1, 9, true, c);
                        }
                    }
                    else if (wid == 80)
                    {
                        if (font == 10)
                        {
                            ls = strformatN(dir1, 19, true, c);
                        }
                        else if (font == 18)
                        {
                            ls = strformatN(dir1, 14, true, c);
                        }
                        else if (font == 21)
                        {
                            ls = strformatN(dir1, 11, true, c);
                        }
                    }
                    break;
                case 2://二列
                    if (wid == 76)
                    {
                        int i = 0;
                        if (font == 10)
                        {
                            i = 12;
                        }
                        else if (font == 18)
                        {
                            i = 4;
                        }
                        else if (font == 21)
                        {
                            i = 3;
                        }
                        string stq = strformatN(dir1, i, true, c);
                        // If the first cell wrapped, the other cells are inserted before its first
                        // newline. They stay on the first line, and the rest of dir1 follows alone
                        // on the next line. The same step repeats in every multi-column case. The
                        // > 0 test ignores a newline at index 0.
                        if (stq.IndexOf("\n") > 0)
                        {
                            ls = stq.Insert(stq.IndexOf("\n"), " " + strformatN(dir2, 4, true, c));
                        }
                        else
                        {
                            ls = strformatN(dir1, i, true, c) + " " + strformatN(dir2, 4, true, c);
                        }

                    }
                    else if (wid == 80)
                    {
                        int i = 0;

                        if (font == 10)
                        {
                            i = 15;
                        }
                        else if (font == 18)
                        {
                            i = 7;
                        }
                        else if (font == 21)
                        {
                            i = 5;
                        }
                        string stq = strformatN(dir1, i, true, c);
                        if (stq.IndexOf("\n") > 0)
                        {
                            ls = stq.Insert(stq.IndexOf("\n"), " " + strformatN(dir2, 4, true, c));
                        }
                        else
                        {
                            ls = strformatN(dir1, i, true, c) + " " + strformatN(dir2, 4, true, c);
                        }

                    }

                    break;
                case 3://三列
                    if (wid == 76)
                    {
                        int i = 0;
                        if (font == 10)
                        {
                            i = 9;
                        }
                        else if (font == 18)
                        {
                            i = 3;
                        }
                        else if (font == 21)
                        {
                            i = 2;
                        }
                        // In three-column rows, dir1 and dir2 are left-aligned and dir3 is
                        // right-aligned to 8 bytes, with two spaces after the first cell. At width
                        // 76 the middle cell is only 2 bytes wide.
                        string stq = strformatN(dir1, i, true, c);
                        if (stq.IndexOf("\n") > 0)
                        {
                            ls = stq.Insert(stq.IndexOf("\n"), "  " + strformatN(dir2, 1, true, c) + strformatN(dir3, 4, false, c));
                        }
                        else
                        {
                            ls = strformatN(dir1, i, true, c) + "  " + strformatN(dir2, 1, true, c) + strformatN(dir3, 4, false, c);
                        }

                    }
                    else if (wid == 80)
                    {
                        int i = 0;
                        if (font == 10)
                        {
                            i = 7;
                        }
                        else if (font == 18)
                        {
                            i = 3;
                        }
                        else if (font == 21)
                        {
                            i = 2;
                        }
                        // Worked example, where each Chinese character encodes to two bytes:
                        // "[支付方式]" is 10 bytes, within 14. PadRightEx counts four double-byte
                        // characters and calls PadRight(10), which adds four spaces to make 14
                        // bytes.
                        string stq = strformatN(dir1, i, true, c);
                        if (stq.IndexOf("\n") > 0)
                        {
                            ls = stq.Insert(stq.IndexOf("\n"), "  " + strformatN(dir2, 7, true, c) + strformatN(dir3, 4, false, c));
                        }
                        else
                        {
                            ls = strformatN(dir1, i, true, c) + "  " + strformatN(dir2, 7, true, c) + strformatN(dir3, 4, false, c);
                        }
                    }

                    break;
                case 4://四列
                    if (wid == 76)
                    {
                        int i = 0;
                        if (font == 10)
                        {
                            i = 9;
                        }
                        else if (font == 18)
                        {
                            i = 1;
                        }
                        else if (font == 21)
                        {
                            i = 1;
                        }
                        // In four-column rows, dir1 and dir2 are left-aligned, and dir3 and dir4
                        // are right-aligned with one space between them.
                        string stq = strformatN(dir1, i, true, c);
                        if (stq.IndexOf("\n") > 0)
                        {
                            ls = stq.Insert(stq.IndexOf("\n"), "   " + strformatN(dir2, 1, true, c) + strformatN(dir3, 4, false, c) + " " + strformatN(dir4, 4, false, c));
                        }
                        else
                        {
                            ls = strformatN(dir1, i, true, c) + "   " + strformatN(dir2, 2, true, c) + strformatN(dir3, 4, false, c) + " " + strformatN(dir4, 4, false, c);
                        }

                    }
                    else if (wid == 80)
                    {
                        int i = 0;
                        if (font == 10)
                        {
                            i = 2;
                        }
                        else if (font == 18)
                        {
                            i = 1;
                        }
                        else if (font == 21)
                        {
                            i = 1;
                        }
                        string stq = strformatN(dir1, i, true, c);
                        if (stq.IndexOf("\n") > 0)
                        {
                            ls = stq.Insert(stq.IndexOf("\n"), "   " + strformatN(dir2, 2, true, c) + strformatN(dir3, 4, false, c) + " " + strformatN(dir4, 4, false, c));
                        }
                        else
                        {
                            ls = strformatN(dir1, i, true, c) + "   " + strformatN(dir2, 5, true, c) + strformatN(dir3, 5, false, c) + " " + strformatN(dir4, 5, false, c);
                        }

                    }

                    break;

            }
            return ls + "\n";

        }
        ///////////////////////////////打印类型///////////////////////////////////
        public static string PrintType(string dir1, string dir2, int font, int wid)
        {
            // Lays out a two-column row with a wider second cell: 16 bytes at width 76 and 20
            // bytes at width 80. The first cell is 17, 4 or 3 units at 76 and 11, 7 or 5 at 80,
            // for fonts 10, 18 and 21. An unlisted wid returns just "\n".
            char c = Convert.ToChar(" ");
            string ls = "";

            if (wid == 76)
            {
                int i = 0;
                if (font == 10)
                {
                    i = 17;
                }
                else if (font == 18)
                {
                    i = 4;
                }
                else if (font == 21)
                {
                    i = 3;
                }
                string stq = strformatN(dir1, i, true, c);
                if (stq.IndexOf("\n") > 0)
                {
                    ls = stq.Insert(stq.IndexOf("\n"), " " + strformatN(dir2, 8, true, c));
                }
                else
                {
                    ls = strformatN(dir1, i, true, c) + " " + strformatN(dir2, 8, true, c);
                }

            }
            else if (wid == 80)
            {
                int i = 0;
                if (font == 10)
                {
                    i = 11;
                }
                else if (font == 18)
                {
                    i = 7;
                }
                else if (font == 21)
                {
                    i = 5;
                }
                string stq = strformatN(dir1, i, true, c);
                if (stq.IndexOf("\n") > 0)
                {
                    ls = stq.Insert(stq.IndexOf("\n"), " " + strformatN(dir2, 10, true, c));
                }
                else
                {
                    ls = strformatN(dir1, i, true, c) + " " + strformatN(dir2, 10, true, c);
                }
            }
            return ls + "\n";
        }
        //////////////////////////////换行函数///////////////
        public static string strformatN(string str, int i2, bool left, char c)
        {
            // Cells are measured in bytes of Encoding.Default. The widths line up only where that
            // encoding stores a Chinese character in two bytes and an ASCII character in one. i2
            // is the width in two-byte units.
            int i1 = System.Text.Encoding.Default.GetBytes(str).Length;
            System.Text.Encoding uniEncoding = System.Text.Encoding.Default;
            int pos = 0;
            // For text that is too long, the loop walks the characters. ASCII letters and digits
            // weigh 0.5 and any other character weighs 1, so ASCII spaces and punctuation count as
            // full units here. Only one newline is inserted, and no padding is applied, so a long
            // remainder stays on its next line unsplit.
            if (i1 > (i2 * 2))
            {
                double yw = 0;
                foreach (char s in str.ToCharArray())
                {
                    // With i2 = 7 and nine Chinese characters, the test first holds at the ninth
                    // (yw 8, 7.5 >= 7, pos 8), so the newline goes at index 7 and seven characters
                    // stay on the first line. The test runs before a character's weight is added.
                    // If the limit is reached only by the last character, the string comes back
                    // unchanged.
                    if ((yw - 0.5) >= i2)
                    {
                        str = str.Insert(pos - 1, "\n");
                        break;
                    }
                    else
                    {
                        if (straz(s.ToString()) == false)
                        {
                            yw += 1;
                        }
                        else
                        {

                            yw += 0.5;
                        }
                        pos++;
                    }
                }

            }
            else
            {
                // Text that fits is padded to exactly i2 * 2 bytes. left = true pads on the right
                // to left-align it, and false right-aligns it. The target is never below the
                // character count, because the text has at most that many bytes.
                if (left)
                {
                    str = PadRightEx(str, i2 * 2, c);

                }
                else
                {
                    str = PadLeftEx(str, i2 * 2, c);

                }
            }
            return str;

        }
        //判断是否全为字母数字的函数
        public static bool straz(string str)
        {
            // Matches only strings made wholly of ASCII letters and digits. strformatN passes one
            // character at a time, and an empty string does not match.
            System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9]+$");
            return reg1.IsMatch(str);
        }
        //向右对齐
        public static string PadLeftEx(string str, int totalByteCount, char c)
        {
            System.Text.Encoding enc = System.Text.Encoding.Default;
            // A character that encodes to two bytes already fills two columns, so the target
            // character count drops by one for each such character. For example, "现金" (4 bytes)
            // padded to 8 bytes becomes PadLeft(6): four spaces, then the two characters.
            int dcount = 0;
            foreach (char ch in str.ToCharArray())
            {
                if (enc.GetByteCount(ch.ToString()) == 2)
                    dcount++;
            }
            return str.PadLeft(totalByteCount - dcount, c);
        }
        //向左对齐
        public static string PadRightEx(string str, int totalByteCount, char c)
        {
            System.Text.Encoding enc = System.Text.Encoding.Default;
            // Mirrors PadLeftEx, but adds the padding after the text so it is left-aligned.
            int dcount = 0;
            foreach (char ch in str.ToCharArray())
            {
                if (enc.GetByteCount(ch.ToString()) == 2)
                    dcount++;
            }
            return str.PadRight(totalByteCount - dcount, c);
        }


        /////////////////////////////////画横线//////////////////////////
        public static string fgx(string titles, int zs)
        {
            string ls = "";
            // Repeats the one character in titles out to the line width. Convert.ToChar needs a
            // one-character string and throws FormatException otherwise. Width 76 uses 18
            // characters for any font. Width 80 uses 19, 14 or 10 for fonts 10, 18 and 21. Other
            // widths, or an unlisted font at 80, return an empty string without a newline, so no
            // divider appears.
            if (zs == 76)
            {
                ls = titles.PadRight(18, Convert.ToChar(titles)) + "\n";
            }
            else if (zs == 80)
            {
                if (FontSize == 10)
                {
                    ls = titles.PadRight(19, Convert.ToChar(titles)) + "\n";
                }
                else if (FontSize == 18)
                {
                    ls = titles.PadRight(14, Convert.ToChar(titles)) + "\n";
                }
                else if (FontSize == 21)
                {
                    ls = titles.PadRight(10, Convert.ToChar(titles)) + "\n";
                }
            }
            return ls;
        }

    }
}
