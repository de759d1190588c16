/*
 * Draws print-page content onto the Graphics of a PrintPageEventArgs from millimetre coordinates,
 * converting them to hundredths of an inch. Drawing can be driven three ways: from a text file of
 * comma-separated records, from the lines and DATA entries that Load keeps, or from the fixed form
 * layouts in the PrintOut methods. Every primitive drawn through a numeric overload is also passed
 * as a record to ClsSystem.AppendData for the relative file LineData.Dat, in the same field layout
 * the string overloads parse. Callers therefore delete that file before a page so it holds only
 * that page's records. Load must run before PrintLine(e) and PrintDataOut, which read the state it
 * fills.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using QsJbaLibCs.SYS;
using PrjDoc.Print.Data;
using QsJbaLibCs.Log;

namespace PrjDoc.Print
{
    public class ClsPrint
    {
        /// <summary>
        /// Set from a DataCount=n line in Load. It keeps its previous value, initially 1, when the
        /// loaded file has no such line.
        /// </summary>
        public int DataCount = 1;
        /// <summary>
        /// Filled by Load with every line starting with DATA and drawn by PrintDataOut. It is
        /// cleared at the start of each Load.
        /// </summary>
        public ClsDataList cDataList = new ClsDataList();

        /// <summary>
        /// A relative path, so the record file is resolved against the process's current directory.
        /// The numeric Draw overloads append to it and DeleteTmpFlnm removes it.
        /// </summary>
        private readonly string strTmpFlnm = "LineData.Dat";
        /// <summary>
        /// Holds the lines from the last Load. PrintLine(e) replays them, so drawing records may
        /// sit in the same file as the settings lines.
        /// </summary>
        private ArrayList datList = new ArrayList();

        /// <summary>
        /// True only when the last loaded file had Landscape=1, because Load resets it to false
        /// each time.
        /// </summary>
        public bool LandscapeMod;

        public void Load(string strFlnm)
        {
            datList = ClsSystem.GetStringData(0, strFlnm);
            cDataList.Clear();

            LandscapeMod = false;
            foreach (string wDat in datList)
            {
                string[] sbuf = wDat.Split('=');

                // A Landscape line with any value other than 1 leaves LandscapeMod false. A
                // Landscape or DataCount line with no '=' has no sbuf[1], so it throws
                // IndexOutOfRangeException.
                if (wDat.StartsWith("Landscape"))
                {
                    if (ClsValue.StrToInt(sbuf[1]) == 1)
                    {
                        LandscapeMod = true;
                    }
                }
                else if (wDat.StartsWith("DataCount"))
                {
                    DataCount = ClsValue.StrToInt(sbuf[1]);
                }
                else if (wDat.StartsWith("DATA"))
                {
                    // The whole line, including the DATA prefix, is handed to cDataList to parse.
                    cDataList.Set(wDat);
                }
            }
        }

        /// <summary>
        /// Replays drawing records from strFlnm without touching datList or the Load settings. Each
        /// drawn record is appended again to LineData.Dat, which is deleted first so it ends up
        /// holding just this pass. Lines that match no prefix, such as settings lines, are skipped.
        /// </summary>
        public void PrintLine(PrintPageEventArgs e, string strFlnm)
        {
            DeleteTmpFlnm();

            foreach (string wDat in ClsSystem.GetStringData(0, strFlnm))
            {
                if (wDat.StartsWith("WAKU"))
                {
                    DrawWaku(e, wDat);
                }
                else if (wDat.StartsWith("LINE"))
                {
                    DrawLine(e, wDat);
                }
                else if (wDat.StartsWith("DASH"))
                {
                    DrawDashLine(e, wDat);
                }
                else if (wDat.StartsWith("StringTate"))
                {
                    DrawStringTate(e, wDat);
                }
                else if (wDat.StartsWith("String"))
                {
                    DrawString(e, wDat);
                }
            }
        }

        /// <summary>
        /// Uses the same dispatch as the file overload but runs over datList, so Load must have
        /// been called first. Before that the list is empty and nothing is drawn.
        /// </summary>
        public void PrintLine(PrintPageEventArgs e)
        {
            DeleteTmpFlnm();

            foreach (string wDat in datList)
            {
                if (wDat.StartsWith("WAKU"))
                {
                    DrawWaku(e, wDat);
                }
                else if (wDat.StartsWith("LINE"))
                {
                    DrawLine(e, wDat);
                }
                else if (wDat.StartsWith("DASH"))
                {
                    DrawDashLine(e, wDat);
                }
                else if (wDat.StartsWith("StringTate"))
                {
                    DrawStringTate(e, wDat);
                }
                else if (wDat.StartsWith("String"))
                {
                    DrawString(e, wDat);
                }
            }
        }

        /// <summary>
        /// Draws every element of every entry that Load put in cDataList, each with its own font
        /// and millimetre position, and logs each one to LineData.Dat. Items are cast to ClsData,
        /// so any other item type in the list throws InvalidCastException.
        /// </summary>
        public void PrintDataOut(PrintPageEventArgs e)
        {
            foreach (object wkObj in cDataList)
            {
                foreach (ClsElm wkElm in ((ClsData)wkObj).cElmList)
                {
                    DrawString(e, wkElm.prFont, wkElm.str, wkElm.sx, wkElm.sy);
                }
            }
        }

        /// <summary>
        /// Must be called before a page's drawing, because the Draw methods only append. Without
        /// it, records from earlier pages would pile up in the file.
        /// </summary>
        public void DeleteTmpFlnm()
        {
            if (File.Exists(strTmpFlnm))
            {
                File.Delete(strTmpFlnm);
            }
        }

        /// <summary>
        /// Turns millimetres into hundredths of an inch, since val * 10 / 2.54 equals val / 25.4 *
        /// 100. For example, 25.4 mm gives 100 and 21 mm gives about 82.68.
        /// </summary>
        public double CvtMM2Inch(double val)
        {
            return (val * 10.0) / 2.54;
        }

        /// <summary>
        /// Draws a black rectangle outline whose corner and size are given in millimetres. Haba is
        /// the pen width and is not converted, so it stays in page units rather than millimetres.
        /// Values are truncated to int after conversion, so sx = 21 mm becomes 82.68 and then 82.
        /// </summary>
        public void DrawWaku(PrintPageEventArgs e, int Haba, double sx, double sy, double width, double height)
        {
            Pen wkPen = new Pen(Brushes.Black, Haba);

            // The record stores the millimetre values before conversion, in the field order that
            // DrawWaku(e, string) reads back.
            string strBuf = String.Format("WAKU,{0},{1},{2},{3},{4}", Haba, sx, sy, width, height);

            ClsSystem.AppendData(strTmpFlnm, strBuf);

            double csx = CvtMM2Inch(sx);
            double csy = CvtMM2Inch(sy);
            double cwidth = CvtMM2Inch(width);
            double cheight = CvtMM2Inch(height);

            e.Graphics.DrawRectangle(wkPen, (int)csx, (int)csy, (int)cwidth, (int)cheight);
        }

        /// <summary>
        /// Parses a record of the form "WAKU,Haba,sx,sy,width,height". Field 0 is the tag and is
        /// ignored, and fewer than six fields throws IndexOutOfRangeException. Drawing through the
        /// numeric overload appends the record to LineData.Dat again.
        /// </summary>
        public void DrawWaku(PrintPageEventArgs e, string strD)
        {
            string[] wkD = strD.Split(',');
            int Haba = ClsValue.StrToInt(wkD[1]);
            double sx = ClsValue.StrToDouble(wkD[2]);
            double sy = ClsValue.StrToDouble(wkD[3]);
            double width = ClsValue.StrToDouble(wkD[4]);
            double height = ClsValue.StrToDouble(wkD[5]);

            DrawWaku(e, Haba, sx, sy, width, height);
        }

        /// <summary>
        /// Draws a solid black line between two millimetre points. Like DrawWaku, it logs the
        /// record first, then converts and truncates to int. For example, DrawLine(e, 1, 21, 40,
        /// 195, 40) becomes a line from (82, 157) to (767, 157).
        /// </summary>
        public void DrawLine(PrintPageEventArgs e, int Haba, double sx, double sy, double ex, double ey)
        {
            string strBuf = String.Format("LINE,{0},{1},{2},{3},{4}", Haba, sx, sy, ex, ey);

            ClsSystem.AppendData(strTmpFlnm, strBuf);

            Pen wkPen = new Pen(Brushes.Black, Haba);

            double csx = CvtMM2Inch(sx);
            double csy = CvtMM2Inch(sy);
            double cex = CvtMM2Inch(ex);
            double cey = CvtMM2Inch(ey);

            e.Graphics.DrawLine(wkPen, (int)csx, (int)csy, (int)cex, (int)cey);
        }

        /// <summary>
        /// Parses "LINE,Haba,sx,sy,ex,ey" and draws it through the numeric overload, which logs it
        /// again.
        /// </summary>
        public void DrawLine(PrintPageEventArgs e, string strD)
        {
            string[] wkD = strD.Split(',');
            int Haba = ClsValue.StrToInt(wkD[1]);
            double sx = ClsValue.StrToDouble(wkD[2]);
            double sy = ClsValue.StrToDouble(wkD[3]);
            double ex = ClsValue.StrToDouble(wkD[4]);
            double ey = ClsValue.StrToDouble(wkD[5]);

            DrawLine(e, Haba, sx, sy, ex, ey);
        }

        /// <summary>
        /// Works like DrawLine, except the pen uses a dashed pattern and the record is tagged DASH,
        /// so a replay takes the dashed path.
        /// </summary>
        public void DrawDashLine(PrintPageEventArgs e, int Haba, double sx, double sy, double ex, double ey)
        {
            string strBuf = String.Format("DASH,{0},{1},{2},{3},{4}", Haba, sx, sy, ex, ey);

            ClsSystem.AppendData(strTmpFlnm, strBuf);

            Pen wkPen = new Pen(Brushes.Black, Haba);
            wkPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            double csx = CvtMM2Inch(sx);
            double csy = CvtMM2Inch(sy);
            double cex = CvtMM2Inch(ex);
            double cey = CvtMM2Inch(ey);
            e.Graphics.DrawLine(wkPen, (int)csx, (int)csy, (int)cex, (int)cey);
        }

        public void DrawDashLine(PrintPageEventArgs e, string strD)
        {
            string[] wkD = strD.Split(',');
            int Haba = ClsValue.StrToInt(wkD[1]);
            double sx = ClsValue.StrToDouble(wkD[2]);
            double sy = ClsValue.StrToDouble(wkD[3]);
            double ex = ClsValue.StrToDouble(wkD[4]);
            double ey = ClsValue.StrToDouble(wkD[5]);

            DrawDashLine(e, Haba, sx, sy, ex, ey);
        }

        /// <summary>
        /// Draws horizontal text with its top-left corner at the millimetre position. Unlike the
        /// shapes, the converted position is passed as float, so fractional positions survive. The
        /// record holds the font name, point size, text and position, and a comma in the text or
        /// font name would shift the fields when the record is parsed back.
        /// </summary>
        public void DrawString(PrintPageEventArgs e, Font prFont, String strA, double xPos, double yPos)
        {
            string strBuf = String.Format("String,{0},{1},{2},{3},{4}", prFont.Name, prFont.Size, strA, xPos, yPos);

            ClsSystem.AppendData(strTmpFlnm, strBuf);

            double wX = CvtMM2Inch(xPos);
            double wY = CvtMM2Inch(yPos);
            e.Graphics.DrawString(strA, prFont, Brushes.Black, (float)wX, (float)wY, new StringFormat());
        }

        public void DrawString(PrintPageEventArgs e, string strD)
        {
            // Field 1 is the font name, field 2 the point size, field 3 the text, and fields 4 and
            // 5 the millimetre position.
            string[] wkD = strD.Split(',');
            double wsize = ClsValue.StrToDouble(wkD[2]);
            Font Font1 = new Font(wkD[1], (float)wsize);
            double xPos = ClsValue.StrToDouble(wkD[4]);
            double yPos = ClsValue.StrToDouble(wkD[5]);

            DrawString(e, Font1, wkD[3], (float)xPos, (float)yPos);
        }

        /// <summary>
        /// Works like DrawString, but with StringFormatFlags.DirectionVertical, so the text runs
        /// top to bottom from the given point.
        /// </summary>
        public void DrawStringTate(PrintPageEventArgs e, Font prFont, String strA, double xPos, double yPos)
        {
            string strBuf = String.Format("StringTate,{0},{1},{2},{3},{4}", prFont.Name, prFont.Size, strA, xPos, yPos);

            ClsSystem.AppendData(strTmpFlnm, strBuf);

            double wX = CvtMM2Inch(xPos);
            double wY = CvtMM2Inch(yPos);
            StringFormat wkF = new StringFormat();
            wkF.FormatFlags = StringFormatFlags.DirectionVertical;
            e.Graphics.DrawString(strA, prFont, Brushes.Black, (float)wX, (float)wY, wkF);
        }

        /// <summary>
        /// Uses the same field layout as DrawString(e, string); only the record tag selects
        /// vertical drawing.
        /// </summary>
        public void DrawStringTate(PrintPageEventArgs e, string strD)
        {
            string[] wkD = strD.Split(',');
            double wsize = ClsValue.StrToDouble(wkD[2]);
            Font Font1 = new Font(wkD[1], (float)wsize);
            double xPos = ClsValue.StrToDouble(wkD[4]);
            double yPos = ClsValue.StrToDouble(wkD[5]);

            DrawStringTate(e, Font1, wkD[3], (float)xPos, (float)yPos);
        }

        /// <summary>
        /// Lays out the fixed labels of one form at millimetre positions. It draws through a fresh
        /// ClsPrint, so this instance's Load state is left alone. The record file is deleted first,
        /// so LineData.Dat ends up holding just this form's records. This layout draws text only,
        /// with no lines or frames.
        /// </summary>
        public void PrintOutKessaiUkagai(PrintPageEventArgs e)
        {
            ClsPrint cPlst1 = new ClsPrint();
            cPlst1.DeleteTmpFlnm();

            // A 9-point font is used for most labels; later labels switch to an 8-point and then a
            // 10-point font.
            Font Font1 = new Font("ＭＳ 明朝", 9);

            cPlst1.DrawString(e, Font1, "(決裁日付)", 24, 31);

            cPlst1.DrawString(e, Font1, "(処理期限)", 56, 31);

            cPlst1.DrawString(e, Font1, "(決裁区分)", 111, 31);

            cPlst1.DrawString(e, Font1, "(起　　案)", 56, 50);

            cPlst1.DrawString(e, Font1, "　　平成　　年　　月　　日", 60, 64);

            cPlst1.DrawString(e, Font1, "(取扱区分)", 111, 50);

            cPlst1.DrawString(e, Font1, "(文書分類)", 24, 70);

            cPlst1.DrawString(e, Font1, "(施 行 日)", 56, 70);

            cPlst1.DrawString(e, Font1, "(保存期間)", 111, 70);

            cPlst1.DrawString(e, Font1, " 大     中    小", 24, 76);

            cPlst1.DrawString(e, Font1, "永年(   )年　 10年", 115, 76);

            cPlst1.DrawString(e, Font1, "(  )   (  )  (  )", 24, 82);

            cPlst1.DrawString(e, Font1, "　　平成　　年　　月　　日", 60, 82);

            cPlst1.DrawString(e, Font1, " 5年　　3年　　1年", 115, 82);

            cPlst1.DrawString(e, Font1, "(公印使用)", 24, 88);

            cPlst1.DrawString(e, Font1, "(起 案 者)", 56, 88);

            cPlst1.DrawString(e, Font1, " TEL ", 150, 88);

            cPlst1.DrawString(e, Font1, " 　要　　不要", 24, 93);

            cPlst1.DrawString(e, Font1, " 　所属", 56, 93);

            cPlst1.DrawString(e, Font1, "職氏名", 111, 93);

            cPlst1.DrawString(e, Font1, "(標題)", 23, 137);

            cPlst1.DrawString(e, Font1, "(伺い)", 23, 168);

            cPlst1.DrawString(e, Font1, "引継　　   　年　　月", 150, 71);

            cPlst1.DrawString(e, Font1, "廃棄　　   　年　　月", 150, 80);

            cPlst1.DrawStringTate(e, Font1, "校　長", 135, 33);

            cPlst1.DrawStringTate(e, Font1, "副校長", 144, 33);

            cPlst1.DrawStringTate(e, Font1, "教　頭", 156, 33);

            cPlst1.DrawStringTate(e, Font1, "事務長", 165, 33);

            cPlst1.DrawStringTate(e, Font1, "部  長", 174, 33);

            cPlst1.DrawStringTate(e, Font1, "例  規", 135, 52);

            cPlst1.DrawStringTate(e, Font1, "親  展", 141, 52);

            cPlst1.DrawStringTate(e, Font1, "書  留", 147, 52);

            cPlst1.DrawStringTate(e, Font1, "配達証", 153, 52);

            cPlst1.DrawStringTate(e, Font1, "内容証", 159, 52);

            // This 8-point font is used for the four vertical labels that follow.
            Font Font3 = new Font("ＭＳ 明朝", 8);

            cPlst1.DrawStringTate(e, Font3, "ファクシ", 165, 52);

            cPlst1.DrawStringTate(e, Font3, "ミリ送信", 168, 52);

            cPlst1.DrawStringTate(e, Font3, "電子メール", 173, 52);

            // The 176.5 mm position keeps its half millimetre, because DrawStringTate takes a
            // double and draws with float.
            cPlst1.DrawStringTate(e, Font3, "送      信", (float)176.5, 52);

            Font Font4 = new Font("ＭＳ 明朝", 10);

            cPlst1.DrawString(e, Font4, "校　長", 36, 106);

            cPlst1.DrawString(e, Font4, "副校長", 61, 106);

            cPlst1.DrawString(e, Font4, "教  頭", 86, 106);

            cPlst1.DrawString(e, Font4, "事務長", 111, 106);

            cPlst1.DrawString(e, Font4, "主  任", 136, 106);

            cPlst1.DrawString(e, Font4, "係  員", 161, 106);
        }

        /// <summary>
        /// Draws a ruled table: a top line at 40 mm, twelve row lines below it, and column dividers
        /// that run from 40 to 268 mm so they end on the last row line.
        /// </summary>
        private void PrintOutSyucyo(PrintPageEventArgs e)
        {
            ClsPrint cPlst1 = new ClsPrint();
            cPlst1.DeleteTmpFlnm();

            cPlst1.DrawLine(e, 1, 21, 40, 195, 40);

            // The loop draws rows at 48, 68, and so on up to 268 mm (48 + 11 × 20 = 268), leaving
            // an 8 mm header band between 40 and 48 mm.
            double mmy = 48;
            for (int i = 0; i < 12; i++)
            {
                cPlst1.DrawLine(e, 1, 21, mmy, 195, mmy);
                mmy += 20;
            }

            cPlst1.DrawLine(e, 1, 21, 40, 21, 268);
            cPlst1.DrawLine(e, 1, 45, 40, 45, 268);
            cPlst1.DrawLine(e, 1, 78, 40, 78, 268);
            cPlst1.DrawLine(e, 1, 95, 40, 95, 268);
            cPlst1.DrawLine(e, 1, 175, 40, 175, 268);
            cPlst1.DrawLine(e, 1, 195, 40, 195, 268);

            Font Font3 = new Font("ＭＳ 明朝", 18);

            cPlst1.DrawString(e, Font3, "出 張 予 定 一 覧", 75, 26);

            Font Font4 = new Font("ＭＳ 明朝", 10);

            cPlst1.DrawString(e, Font4, "出張期間=平成  年  月  日～平成  年  月  日", 115, 36);

            // Column headings sit at 42 mm, inside the header band.
            mmy = 42;

            cPlst1.DrawString(e, Font4, "出張日程", 23, mmy);
            cPlst1.DrawString(e, Font4, "場    所", 50, mmy);
            cPlst1.DrawString(e, Font4, "文書番号", 78, mmy);
            cPlst1.DrawString(e, Font4, "題         名", 115, mmy);
            cPlst1.DrawString(e, Font4, "配布先", 178, mmy);
        }

        /// <summary>
        /// Draws the same grid as PrintOutSyucyo, with two extra dividers at 61 and 102 mm and
        /// different headings.
        /// </summary>
        private void PrintOutUketuke(PrintPageEventArgs e, int stCount, float LinesPerPage)
        {
            ClsPrint cPlst1 = new ClsPrint();
            cPlst1.DeleteTmpFlnm();

            cPlst1.DrawLine(e, 1, 21, 40, 195, 40);

            double mmy = 48;
            for (int i = 0; i < 12; i++)
            {
                cPlst1.DrawLine(e, 1, 21, mmy, 195, mmy);
                mmy += 20;
            }

            cPlst1.DrawLine(e, 1, 21, 40, 21, 268);
            cPlst1.DrawLine(e, 1, 45, 40, 45, 268);
            cPlst1.DrawLine(e, 1, 61, 40, 61, 268);
            cPlst1.DrawLine(e, 1, 78, 40, 78, 268);
            cPlst1.DrawLine(e, 1, 102, 40, 102, 268);
            cPlst1.DrawLine(e, 1, 175, 40, 175, 268);
            cPlst1.DrawLine(e, 1, 195, 40, 195, 268);

            Font Font3 = new Font("ＭＳ 明朝", 18);

            cPlst1.DrawString(e, Font3, "受 付 文 書 一 覧", 75, 26);

            Font Font4 = new Font("ＭＳ 明朝", 10);

            mmy = 42;

            cPlst1.DrawString(e, Font4, "文書番号", 23, mmy);
            cPlst1.DrawString(e, Font4, "収受日付", 45, mmy);
            cPlst1.DrawString(e, Font4, "分    類", 61, mmy);
            cPlst1.DrawString(e, Font4, "発 信 人", 78, mmy);
            cPlst1.DrawString(e, Font4, "題         名", 115, mmy);
            cPlst1.DrawString(e, Font4, "配布先", 178, mmy);
        }

        /// <summary>
        /// Stacks five copies of one block down the page, each 45 mm tall, starting at 40, 90, 140,
        /// 190 and 240 mm, which leaves a 5 mm gap between blocks. The local ClsPrint here only
        /// clears LineData.Dat, while PrintOutESub draws with its own instance.
        /// </summary>
        private void PrintOutBunsyoKen(PrintPageEventArgs e)
        {
            ClsPrint cPlst1 = new ClsPrint();
            cPlst1.DeleteTmpFlnm();

            double mx = 25;

            double my = 40;
            for (int i1 = 0; i1 < 5; i1++)
            {
                PrintOutESub(e, mx, my);
                my += 50;
            }
        }

        /// <summary>
        /// Draws one block with its top-left corner at (sx, sy). It has a frame 170 mm wide and 45
        /// mm tall drawn with pen width 3, row lines at sy + 10, 16, 25, 31 and 38, and partial
        /// column dividers, all offset from sx and sy.
        /// </summary>
        private void PrintOutESub(PrintPageEventArgs e, double sx, double sy)
        {
            ClsPrint cPlst1 = new ClsPrint();

            cPlst1.DrawWaku(e, 3, sx, sy, 170, 45);

            double my = sy + 10;
            // Full-width row lines end at a fixed x of 195 mm rather than at sx + 170. They meet
            // the frame's right edge only when sx is 25, the value PrintOutBunsyoKen passes.
            cPlst1.DrawLine(e, 1, sx, my, 195, my);

            my = sy + 16;
            // This row line stops at sx + 137, where a vertical divider from sy + 10 to sy + 25
            // closes it.
            cPlst1.DrawLine(e, 1, sx, my, sx + 137, my);

            my = sy + 25;
            cPlst1.DrawLine(e, 1, sx, my, 195, my);

            my = sy + 31;
            cPlst1.DrawLine(e, 1, sx, my, 195, my);

            my = sy + 38;
            cPlst1.DrawLine(e, 1, sx, my, 195, my);

            double mx = sx + 8;
            cPlst1.DrawLine(e, 1, mx, sy + 16, mx, sy + 25);

            mx = sx + 17;
            cPlst1.DrawLine(e, 1, mx, sy + 0, mx, sy + 10);
            cPlst1.DrawLine(e, 1, mx, sy + 25, mx, sy + 45);

            mx = sx + 42;
            cPlst1.DrawLine(e, 1, mx, sy + 0, mx, sy + 10);
            cPlst1.DrawLine(e, 1, mx, sy + 25, mx, sy + 45);

            mx = sx + 77;
            cPlst1.DrawLine(e, 1, mx, sy + 0, mx, sy + 16);

            mx = sx + 112;
            cPlst1.DrawLine(e, 1, mx, sy + 0, mx, sy + 10);

            mx = sx + 137;
            cPlst1.DrawLine(e, 1, mx, sy + 0, mx, sy + 10);

            mx = sx + 59;
            cPlst1.DrawLine(e, 1, mx, sy + 25, mx, sy + 45);

            mx = sx + 84;
            cPlst1.DrawLine(e, 1, mx, sy + 25, mx, sy + 45);

            mx = sx + 101;
            cPlst1.DrawLine(e, 1, mx, sy + 25, mx, sy + 45);

            mx = sx + 126;
            cPlst1.DrawLine(e, 1, mx, sy + 31, mx, sy + 38);

            mx = sx + 137;
            cPlst1.DrawLine(e, 1, mx, sy + 10, mx, sy + 25);

            Font Font1 = new Font("ＭＳ 明朝", 10);

            // Each label row sits 1 mm below its row line (sy + 1, 11, 26, 32 and 39), so the text
            // starts just inside its cell.
            my = sy + 1;
            cPlst1.DrawString(e, Font1, "年度", sx, my);
            cPlst1.DrawString(e, Font1, "文書番号", sx + 17, my);
            cPlst1.DrawString(e, Font1, "来所日付", sx + 42, my);
            cPlst1.DrawString(e, Font1, "収受日付", sx + 77, my);
            cPlst1.DrawString(e, Font1, "文書番号", sx + 112, my);
            cPlst1.DrawString(e, Font1, "発送日付", sx + 142, my);

            my = sy + 11;
            cPlst1.DrawString(e, Font1, "発信人", sx, my);
            cPlst1.DrawString(e, Font1, "受信人", sx + 77, my);

            my = sy + 26;
            cPlst1.DrawString(e, Font1, "保存年限", sx, my);
            cPlst1.DrawString(e, Font1, "回答期限", sx + 42, my);
            cPlst1.DrawString(e, Font1, "出張月日", sx + 85, my);

            my = sy + 32;
            cPlst1.DrawString(e, Font1, "出張先", sx, my);
            cPlst1.DrawString(e, Font1, "場  所", sx + 42, my);
            cPlst1.DrawString(e, Font1, "出会者1", sx + 85, my);
            cPlst1.DrawString(e, Font1, "出会者:", sx + 126, my);

            my = sy + 39;
            cPlst1.DrawString(e, Font1, "配布先", sx, my);
            cPlst1.DrawString(e, Font1, "配布日付", sx + 42, my);
            cPlst1.DrawString(e, Font1, "摘　要", sx + 85, my);

            // These vertical labels fill the narrow cells: one left of the divider at sx + 8, and
            // one right of the divider at sx + 137.
            cPlst1.DrawStringTate(e, Font1, "題名", sx, sy + 17);
            cPlst1.DrawStringTate(e, Font1, "分  類", sx + 137, sy + 11);

            my = sy + 11;
            // Three entries are stacked 4 mm apart beside the vertical label at sx + 137.
            cPlst1.DrawString(e, Font1, "大 (   ) ", sx + 144, my);
            cPlst1.DrawString(e, Font1, "中 (   ) ", sx + 144, my + 4);
            cPlst1.DrawString(e, Font1, "小 (   ) ", sx + 144, my + 8);
        }
    }
}
