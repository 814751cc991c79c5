/*
 * Builds a flat page list for a print job from the DrawClass objects, then hands out one entry per
 * page event. OnBeginPrint expands each DrawClass into target, page and sheet entries.
 * OnQueryPageSettings sizes the paper for the next entry, and OnPrintPage sets that entry's target
 * and sheet on the shared DrawClass and draws it. The index current, reset at each begin, is
 * shared by the last two handlers, so the paper size asked for matches the page printed next.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>印刷の種類</summary>
    public enum PrintMode { Preview, Kobetsu, OCR, Atena }

    /// <summary>
    /// DrawClassList の DrawClass を順に、控え（TargetFlags の立っているもの：1 提出用、2 入力用、4 控用、
    /// 8 ＯＣＲ用）ごとに 1 頁から MaxPageNo 頁まで（頁ごとに、レイアウトの用紙のうち明細の行が空でないもの）印刷する文書。頁の大きさは各レイアウトの用紙
    /// （レイアウトのない描画はプリンタの用紙）。
    /// 印刷（プレビューでない）は、PrinterSettings の PrintRange が SomePages か CurrentPage なら、各控えの FromPage から ToPage までの頁（控えごとに
    /// 1 から数える：印刷ダイアログの頁番号、プレビューの頁番号）だけ出す。プレビューは範囲によらず、最初の控えのすべての頁を出す
    /// （印刷ダイアログが印刷に立てた範囲と控えのフラグは、開いたプレビューの文書にも残る）。
    /// </summary>
    public class HandDocument : PrintDocument
    {
        /// <summary>
        /// One printed sheet: which DrawClass draws it, for which copy bit, at which page number
        /// and on which layout sheet.
        /// </summary>
        struct Page
        {
            public DrawClass Draw;
            public int TargetNo;
            public int PageNo;
            public int SheetNo;
        }

        readonly List<Page> pages = new List<Page>();
        int current;

        public ArrayList DrawClassList { get; } = new ArrayList();
        public PrintMode PrintMode { get; set; }
        /// <summary>印刷が中止された</summary>
        public bool IsAbort { get; set; }
        /// <summary>印字可能範囲（1/100 インチ）</summary>
        public Rectangle PrintableRect { get; set; }
        /// <summary>用紙の範囲（1/100 インチ）</summary>
        public Rectangle PaperRect { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            pages.Clear();
            current = 0;
            IsAbort = false;
            // Per-target page counters, indexed by target 1 to 4; each counts from 1 within its
            // own copy, so FromPage and ToPage apply to each copy separately.
            int[] no = new int[5];
            bool preview = PrintController != null && PrintController.IsPreview;
            bool range = !preview && (PrinterSettings.PrintRange == PrintRange.SomePages || PrinterSettings.PrintRange == PrintRange.CurrentPage);
            foreach (DrawClass draw in DrawClassList)
            {
                draw.DrawnItems.Clear();
                draw.PrintableRect = PrintableRect;
                for (int target = 1; target <= 4; target++)
                {
                    if ((draw.TargetFlags & (1 << (target - 1))) == 0)
                        continue;
                    for (int p = 1; p <= draw.MaxPageNo; p++)
                    {
                        for (int s = 0; s < draw.Sheets; s++)
                        {
                            if (!draw.HasSheet(p, s))
                                continue;
                            // The counter advances even for pages outside the range, so with
                            // FromPage 2 and ToPage 3 a copy with four sheets keeps only its
                            // second and third.
                            no[target]++;
                            if (range && (no[target] < PrinterSettings.FromPage || no[target] > PrinterSettings.ToPage))
                                continue;
                            pages.Add(new Page { Draw = draw, TargetNo = target, PageNo = p, SheetNo = s });
                        }
                    }
                    // For each DrawClass, preview stops after the first target whose flag is set.
                    if (preview)
                        break;
                }
            }
            // Cancelling an empty job means no page event runs.
            e.Cancel = pages.Count == 0;
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            base.OnQueryPageSettings(e);
            if (current < pages.Count && pages[current].Draw.Layout != null)
            {
                SizeF mm = pages[current].Draw.Layout.PaperSize;
                e.PageSettings.Landscape = false;
                // Layout sizes are millimetres and PaperSize takes hundredths of an inch: 210 mm
                // gives 210 / 0.254 + 0.5 = 827.
                e.PageSettings.PaperSize = new PaperSize("Layout", (int)(mm.Width / 0.254f + 0.5f), (int)(mm.Height / 0.254f + 0.5f));
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (e.Cancel || current >= pages.Count)
            {
                IsAbort = e.Cancel;
                e.HasMorePages = false;
                return;
            }
            Page page = pages[current++];
            // The same DrawClass can appear in many entries, so its target and sheet must be set
            // before each DrawPage.
            page.Draw.TargetNo = page.TargetNo;
            page.Draw.SheetNo = page.SheetNo;
            // 印刷（プレビューでない）はポイントで描く：Mono の印刷は 1/100 インチでは文字の位置がずれる
            if (PrintController == null || !PrintController.IsPreview)
                e.Graphics.PageUnit = GraphicsUnit.Point;
            page.Draw.DrawPage(e.Graphics, page.PageNo);
            e.HasMorePages = current < pages.Count;
        }
    }
}
