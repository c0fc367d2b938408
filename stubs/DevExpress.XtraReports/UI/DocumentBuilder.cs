// Part of the XtraReport stand-in (not served): lays a report out on pages. It walks the report's data
// (any list, IListSource or single object) row by row, nested detail reports through their
// DataMember, sorts and groups by the bands' fields, evaluates bindings, embedded [fields],
// summaries and page numbers, raises BeforePrint/AfterPrint, and keeps the result as bricks per page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    internal class DocumentBuilder
    {
        /// <summary>What a path yields when a property on it does not exist.</summary>
        private static readonly object Missing = new object();

        private class Level
        {
            public XtraReportBase Source;
            public string Member = "";
            public object Row;
        }

        private readonly XtraReport _report;
        private readonly float _k;
        private readonly SizeF _pageSize;
        private readonly List<Page> _pages = new List<Page>();
        private readonly List<Level> _levels = new List<Level>();
        private readonly List<Band> _repeat = new List<Band>();
        private readonly List<Tuple<Brick, XRPageInfo, int>> _pageInfos = new List<Tuple<Brick, XRPageInfo, int>>();
        private Page _page;
        private float _y, _rowTop, _rowHeight;
        private int _column;
        private bool _pageHasContent, _breakPending, _inFurniture;

        public DocumentBuilder(XtraReport report)
        {
            _report = report;
            _k = 72f / report.UnitsPerInch;
            float width = report.PageWidth, height = report.PageHeight;
            if (width <= 0 || height <= 0)
            {
                // Only Letter and Legal have their own sizes here; any other PaperKind falls back
                // to A4 (8.27 × 11.69 inches), whereas XtraReports sizes the page for whichever
                // kind is chosen.
                var inches = report.PaperKind == PaperKind.Letter ? new SizeF(8.5f, 11f) : report.PaperKind == PaperKind.Legal ? new SizeF(8.5f, 14f) : new SizeF(8.27f, 11.69f);
                width = inches.Width * report.UnitsPerInch;
                height = inches.Height * report.UnitsPerInch;
            }
            _pageSize = report.Landscape && width < height ? new SizeF(height, width) : new SizeF(width, height);
        }

        private float BodyBottom => _pageSize.Height - _report.Margins.Bottom;
        private float BodyWidth => _pageSize.Width - _report.Margins.Left - _report.Margins.Right;

        public List<Page> Build()
        {
            _report.RaiseDataSourceDemanded();
            var e = new PrintEventArgs();
            _report.RaiseBeforePrint(e);
            if (e.Cancel) return _pages;
            var rows = _report.DataSource == null ? new List<object> { null } : Rows(_report.DataSource);
            if (rows.Count == 0 && !_report.ReportPrintOptions.PrintOnEmptyDataSource) return _pages;
            _levels.Add(new Level { Source = _report });
            SetRow(_report, rows.FirstOrDefault());
            RenderBody(_report, rows, 0);
            if (_page == null) NewPage();
            FinishPage();
            _report.RaiseAfterPrint();
            foreach (var info in _pageInfos) info.Item1.Text = PageInfoText(info.Item2, info.Item3, _pages.Count);
            return _pages;
        }

        // ---- data ----

        private static List<object> Rows(object data)
        {
            if (data is IListSource source) data = source.GetList();
            if (data == null) return new List<object>();
            if (data is IEnumerable list && !(data is string)) return list.Cast<object>().ToList();
            return new List<object> { data };
        }

        private static object Eval(object row, string path)
        {
            foreach (var name in path.Split('.'))
            {
                if (row == null) return null;
                var property = TypeDescriptor.GetProperties(row).Find(name, true);
                if (property == null) return Missing;
                row = property.GetValue(row);
            }
            return row;
        }

        /// <summary>A data path from the report's root: taken from the deepest level whose DataMember it continues.</summary>
        private object Resolve(string path)
        {
            if (string.IsNullOrEmpty(path)) return Missing;
            for (int i = _levels.Count - 1; i >= 0; i--)
            {
                var level = _levels[i];
                if (level.Member.Length == 0) return Eval(level.Row, path);
                if (path.StartsWith(level.Member + ".", StringComparison.Ordinal)) return Eval(level.Row, path.Substring(level.Member.Length + 1));
            }
            return Missing;
        }

        private object Field(Level level, object row, string name)
        {
            if (level.Member.Length > 0 && name.StartsWith(level.Member + ".", StringComparison.Ordinal)) name = name.Substring(level.Member.Length + 1);
            var value = Eval(row, name);
            return value == Missing ? null : value;
        }

        private void SetRow(XtraReportBase source, object row)
        {
            _levels[_levels.Count - 1].Row = row;
            source.CurrentRow = row;
        }

        private static readonly Comparer<object> ValueComparer = Comparer<object>.Create((a, b) =>
            a == null ? (b == null ? 0 : -1) : b == null ? 1 :
            a is IComparable c && a.GetType() == b.GetType() ? c.CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture));

        private List<object> Sort(List<object> rows, IEnumerable<GroupField> fields, Level level)
        {
            IOrderedEnumerable<object> sorted = null;
            foreach (var field in fields.Where(f => f.SortOrder != XRColumnSortOrder.None))
            {
                Func<object, object> key = r => Field(level, r, field.FieldName);
                bool descending = field.SortOrder == XRColumnSortOrder.Descending;
                sorted = sorted == null
                    ? (descending ? rows.OrderByDescending(key, ValueComparer) : rows.OrderBy(key, ValueComparer))
                    : (descending ? sorted.ThenByDescending(key, ValueComparer) : sorted.ThenBy(key, ValueComparer));
            }
            return sorted?.ToList() ?? rows;
        }

        // ---- bands ----

        private void RenderBody(XtraReportBase report, List<object> rows, float x)
        {
            var level = _levels[_levels.Count - 1];
            var detail = report.Bands.OfType<DetailBand>().FirstOrDefault();
            var headers = report.Bands.OfType<GroupHeaderBand>().ToList();
            var footers = report.Bands.OfType<GroupFooterBand>().ToList();
            var keys = headers.SelectMany(h => h.GroupFields).ToList();
            rows = Sort(rows, keys.Concat(detail?.SortFields ?? new List<GroupField>()), level);

            PrintBand(report.Bands.OfType<ReportHeaderBand>().FirstOrDefault(), x, rows);
            var groups = new List<List<object>>();
            string lastKey = null;
            foreach (var row in rows)
            {
                var key = string.Join("\u0001", keys.Select(f => Convert.ToString(Field(level, row, f.FieldName), CultureInfo.InvariantCulture)));
                if (groups.Count == 0 || key != lastKey) groups.Add(new List<object>());
                groups[groups.Count - 1].Add(row);
                lastKey = key;
            }
            foreach (var group in groups)
            {
                SetRow(report, group[0]);
                foreach (var header in headers)
                    if (PrintBand(header, x, group) && header.RepeatEveryPage) _repeat.Add(header);
                foreach (var row in group)
                {
                    SetRow(report, row);
                    PrintBand(detail, x, null);
                    foreach (var detailReport in report.Bands.OfType<DetailReportBand>().OrderBy(d => d.Level)) RenderDetailReport(detailReport, x);
                }
                _repeat.RemoveAll(headers.Contains);
                foreach (var footer in footers) PrintBand(footer, x, group);
            }
            PrintBand(report.Bands.OfType<ReportFooterBand>().FirstOrDefault(), x, rows);
        }

        private void RenderDetailReport(DetailReportBand band, float x)
        {
            if (!band.Visible) return;
            var data = string.IsNullOrEmpty(band.DataMember) ? Missing : Resolve(band.DataMember);
            var rows = data == Missing ? Rows(band.DataSource) : Rows(data);
            if (rows.Count == 0) return;
            if (band.PageBreak == PageBreak.BeforeBand) _breakPending = true;
            _levels.Add(new Level { Source = band, Member = band.DataMember ?? "" });
            RenderBody(band, rows, x);
            _levels.RemoveAt(_levels.Count - 1);
            if (band.PageBreak == PageBreak.AfterBand) _breakPending = true;
        }

        private void RenderSubreport(XtraReport report, float x)
        {
            report.RaiseDataSourceDemanded();
            var e = new PrintEventArgs();
            report.RaiseBeforePrint(e);
            if (e.Cancel) return;
            var rows = report.DataSource == null ? new List<object> { null } : Rows(report.DataSource);
            _levels.Add(new Level { Source = report });
            RenderBody(report, rows, x);
            _levels.RemoveAt(_levels.Count - 1);
            report.RaiseAfterPrint();
        }

        private void NewPage()
        {
            FinishPage();
            _page = new Page(new SizeF(_pageSize.Width * _k, _pageSize.Height * _k)) { Watermark = _report.Watermark.Image };
            _pages.Add(_page);
            _inFurniture = true;
            _y = 0;
            PrintBand(_report.Bands.OfType<TopMarginBand>().FirstOrDefault(), 0, null);
            _y = _report.Margins.Top;
            PrintBand(_report.Bands.OfType<PageHeaderBand>().FirstOrDefault(), 0, null);
            foreach (var band in _repeat.ToList()) PrintBand(band, 0, null);
            _inFurniture = false;
            _pageHasContent = false;
            _column = 0;
        }

        private void FinishPage()
        {
            if (_page == null) return;
            _inFurniture = true;
            _y = BodyBottom;
            PrintBand(_report.Bands.OfType<BottomMarginBand>().FirstOrDefault(), 0, null);
            _inFurniture = false;
        }

        /// <summary>Prints a band at the current place (a new page where it does not fit); false where it was hidden or cancelled.</summary>
        private bool PrintBand(Band band, float x, List<object> summaryRows)
        {
            if (band == null || !band.Visible) return false;
            if (_page == null && !_inFurniture) NewPage();
            if (!_inFurniture && (_breakPending || band.PageBreak == PageBreak.BeforeBand) && _pageHasContent) NewPage();
            if (!_inFurniture) _breakPending = false;
            var e = new PrintEventArgs();
            band.RaiseBeforePrint(e);
            if (e.Cancel) return false;
            // After the band's own BeforePrint, so that data it changes there reaches the bound controls.
            ApplyBindings(band);

            var bricks = new List<Tuple<Brick, XRControl>>();
            float height = band.HeightF;
            foreach (var control in band.Controls) Emit(control, 0, 0, null, bricks, ref height, summaryRows);

            var multi = (band as DetailBand)?.MultiColumn;
            int columns = 1;
            float columnWidth = 0;
            if (multi != null && multi.Mode == MultiColumnMode.UseColumnWidth && multi.ColumnWidth > 0)
            {
                columnWidth = multi.ColumnWidth;
                columns = Math.Max(1, (int)(BodyWidth / columnWidth));
            }
            else if (multi != null && multi.Mode == MultiColumnMode.UseColumnCount && multi.ColumnCount > 1)
            {
                columns = multi.ColumnCount;
                columnWidth = BodyWidth / columns;
            }
            float top, left = x;
            // Columns always fill across and then down, since MultiColumn.Layout is never read,
            // whereas XtraReports can also fill a column down before moving to the next.
            if (columns > 1 && _column > 0 && _column < columns)
            {
                top = _rowTop;
                left += _column * columnWidth;
            }
            else
            {
                // A band that does not fit moves whole to a new page, and a band taller than the
                // page body runs past the bottom margin; XtraReports instead splits a band across
                // pages unless it is kept together. KeepTogetherWithDetailReports is not read here
                // either.
                if (!_inFurniture && _y + height > BodyBottom && _pageHasContent) NewPage();
                top = _rowTop = _y;
                _column = 0;
                _rowHeight = 0;
            }
            foreach (var item in bricks)
            {
                var brick = item.Item1;
                brick.Rect = ToPoints(brick.Rect, _report.Margins.Left + left, top);
                brick.TextRect = ToPoints(brick.TextRect, _report.Margins.Left + left, top);
                _page.Bricks.Add(brick);
                if (item.Item2 is XRPageInfo info) _pageInfos.Add(Tuple.Create(brick, info, _pages.Count));
            }
            _rowHeight = Math.Max(_rowHeight, height);
            _column = columns > 1 ? _column + 1 : 0;
            _y = _rowTop + _rowHeight;
            if (!_inFurniture) _pageHasContent = true;
            band.RaiseAfterPrint();

            foreach (var subreport in band.Controls.OfType<XRSubreport>().Where(s => s.Visible && s.ReportSource != null))
            {
                var page = _page;
                _y = top + subreport.LocationFloat.Y;
                RenderSubreport(subreport.ReportSource, left + subreport.LocationFloat.X);
                if (_page == page) _y = Math.Max(_y, top + height);
            }
            if (band.PageBreak == PageBreak.AfterBand || band.AllControls<XRPageBreak>().Any(b => b.Visible)) _breakPending = true;
            return true;
        }

        private RectangleF ToPoints(RectangleF r, float left, float top) =>
            r.IsEmpty ? r : new RectangleF((left + r.X) * _k, (top + r.Y) * _k, r.Width * _k, r.Height * _k);

        // ---- controls ----

        private void ApplyBindings(Band band)
        {
            foreach (var control in band.AllControls<XRControl>())
                foreach (var binding in control.DataBindings)
                {
                    var value = binding.Parameter != null ? binding.Parameter.Value : Resolve(binding.DataMember);
                    if (value == Missing) value = null;
                    if (binding.PropertyName == "Text") control.Text = Format(value, string.IsNullOrEmpty(binding.FormatString) ? control.TextFormatString : binding.FormatString);
                    else if (binding.PropertyName == "CheckState" && control is XRCheckBox box)
                        box.CheckState = value is CheckState state ? state : value is bool b ? (b ? CheckState.Checked : CheckState.Unchecked) : value == null ? CheckState.Indeterminate : CheckState.Unchecked;
                    else
                    {
                        var property = control.GetType().GetProperty(binding.PropertyName);
                        try { property?.SetValue(control, value == null ? null : Convert.ChangeType(value, property.PropertyType, CultureInfo.CurrentCulture)); }
                        catch (Exception ex) when (ex is InvalidCastException || ex is FormatException) { }
                    }
                }
        }

        /// <summary>Lays out one control (in report units, relative to its band) after its BeforePrint, unless cancelled.</summary>
        private void Emit(XRControl control, float ox, float oy, RectangleF? place, List<Tuple<Brick, XRControl>> bricks, ref float bottom, List<object> summaryRows)
        {
            // Cross-band lines and boxes are skipped and never drawn, whereas XtraReports draws
            // them from their start band to their end band.
            if (!control.Visible || control is XRSubreport || control is XRPageBreak || control is XRCrossBandControl) return;
            var e = new PrintEventArgs();
            control.RaiseBeforePrint(e);
            if (e.Cancel) return;
            var rect = place ?? new RectangleF(ox + control.LocationFloat.X, oy + control.LocationFloat.Y, control.SizeF.Width, control.SizeF.Height);
            switch (control)
            {
                case XRTable table:
                    var rows = table.Rows.Where(r => r.Visible).ToList();
                    double rowWeights = rows.Sum(r => r.Weight);
                    float y = rect.Y;
                    foreach (var row in rows)
                    {
                        float h = (float)(rect.Height * row.Weight / rowWeights), cx = rect.X;
                        var cells = row.Cells.Where(c => c.Visible).ToList();
                        double cellWeights = cells.Sum(c => c.Weight);
                        foreach (var cell in cells)
                        {
                            float w = (float)(rect.Width * cell.Weight / cellWeights);
                            Emit(cell, 0, 0, new RectangleF(cx, y, w, h), bricks, ref bottom, summaryRows);
                            cx += w;
                        }
                        y += h;
                    }
                    break;
                case XRLine line:
                    bricks.Add(Tuple.Create(new Brick { Rect = rect, IsLine = true, ForeColor = line.ForeColor, BorderWidth = line.LineWidth }, control));
                    break;
                case XRPanel panel:
                    AddText(panel, rect, "", bricks, ref bottom);
                    break;
                case XRBarCode barcode:
                    AddBarcode(barcode, rect, bricks, ref bottom);
                    break;
                case XRTableCell cell when cell.Controls.Count > 0:
                    AddText(cell, rect, "", bricks, ref bottom);
                    break;
                default:
                    AddText(control, rect, TextOf(control, summaryRows), bricks, ref bottom);
                    break;
            }
            foreach (var child in control.Controls) Emit(child, rect.X, rect.Y, null, bricks, ref bottom, summaryRows);
            bottom = Math.Max(bottom, rect.Bottom);
            control.RaiseAfterPrint();
        }

        private void AddText(XRControl control, RectangleF rect, string text, List<Tuple<Brick, XRControl>> bricks, ref float bottom)
        {
            var padding = control.Padding;
            float scale = padding.Dpi > 0 ? _report.UnitsPerInch / padding.Dpi : 1;
            var inner = RectangleF.FromLTRB(rect.Left + padding.Left * scale, rect.Top + padding.Top * scale, rect.Right - padding.Right * scale, rect.Bottom - padding.Bottom * scale);
            var font = control.Font;
            if (!string.IsNullOrEmpty(text) && control.WordWrap && !(control is XRPageInfo)) text = TextMeasure.Wrap(text, font, Math.Max(1, inner.Width * _k));
            float needed = text.Split('\n').Length * TextMeasure.LineHeight(font) / _k + (rect.Height - inner.Height);
            // A table cell never grows here, however much text it has, whereas in XtraReports a
            // cell with CanGrow set makes its whole row taller.
            if (!string.IsNullOrEmpty(text) && control.CanGrow && needed > rect.Height && !(control is XRTableCell))
            {
                inner.Height += needed - rect.Height;
                rect.Height = needed;
            }
            bricks.Add(Tuple.Create(new Brick
            {
                Rect = rect, TextRect = inner, Text = text, Font = font, ForeColor = control.ForeColor, BackColor = control.BackColor,
                Alignment = control.TextAlignment, Borders = control.Borders, BorderWidth = control.BorderWidth
            }, control));
            bottom = Math.Max(bottom, rect.Bottom);
        }

        /// <summary>Code 128 barcodes as bars (with their text below); other symbologies as their text.</summary>
        private void AddBarcode(XRBarCode barcode, RectangleF rect, List<Tuple<Brick, XRControl>> bricks, ref float bottom)
        {
            var text = Expand(barcode.Text ?? "");
            // Only Code 128 in code set B becomes bars; other symbologies, and text with
            // characters outside 32..126, print as plain text, whereas XtraReports draws bars for
            // every symbology it supports.
            var widths = barcode.Symbology is Code128Generator ? Code128.Encode(text) : null;
            if (widths == null)
            {
                AddText(barcode, rect, text, bricks, ref bottom);
                return;
            }
            const int quietZone = 10;
            int modules = widths.Sum() + 2 * quietZone;
            float module = barcode.AutoModule || barcode.Module * modules > rect.Width ? rect.Width / modules : barcode.Module;
            float textHeight = barcode.ShowText ? TextMeasure.LineHeight(barcode.Font) / _k : 0;
            float x = rect.X + (rect.Width - module * modules) / 2 + quietZone * module;
            for (int i = 0; i < widths.Count; x += widths[i] * module, i++)
                if (i % 2 == 0) bricks.Add(Tuple.Create(new Brick { Rect = new RectangleF(x, rect.Y, widths[i] * module, rect.Height - textHeight), BackColor = Color.Black }, (XRControl)barcode));
            bricks.Add(Tuple.Create(new Brick
            {
                Rect = rect, TextRect = new RectangleF(rect.X, rect.Bottom - textHeight, rect.Width, textHeight), Text = barcode.ShowText ? text : "",
                Font = barcode.Font, ForeColor = barcode.ForeColor, Alignment = TextAlignment.BottomCenter, Borders = barcode.Borders, BorderWidth = barcode.BorderWidth
            }, (XRControl)barcode));
            bottom = Math.Max(bottom, rect.Bottom);
        }

        private string TextOf(XRControl control, List<object> summaryRows)
        {
            // A check box prints as the text "[x] " or "[ ] " before its caption, with
            // Indeterminate shown as "[ ] ", whereas XtraReports draws a check glyph for each of
            // the three states.
            if (control is XRCheckBox box) return (box.CheckState == CheckState.Checked ? "[x] " : "[ ] ") + box.Text;
            // Running is only tested against None, so the rows summed are always those of the
            // band's group or of the report, whereas XtraReports also has Page summaries that
            // restart on each page.
            if (control.Summary != null && control.Summary.Running != SummaryRunning.None && summaryRows != null) return SummaryText(control, summaryRows);
            return Expand(control.Text ?? "");
        }

        /// <summary>The summary of a control's bound field over the rows of its group or report.</summary>
        private string SummaryText(XRControl control, List<object> rows)
        {
            var summary = control.Summary;
            var binding = control.DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            var level = _levels[_levels.Count - 1];
            var saved = level.Row;
            var values = new List<object>();
            foreach (var row in rows)
            {
                level.Row = row;
                var value = binding == null ? row : binding.Parameter != null ? binding.Parameter.Value : Resolve(binding.DataMember);
                if (value != null && value != Missing) values.Add(value);
            }
            level.Row = saved;
            var numbers = values.Where(v => v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool)).Select(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture)).ToList();
            object result;
            // Only Count, Avg, Min and Max get their own cases, and every other function gives the
            // Sum, whereas XtraReports computes each of its summary functions, such as Median or
            // StdDev, in its own way.
            switch (summary.Func)
            {
                case SummaryFunc.Count: result = summary.IgnoreNullValues ? values.Count : rows.Count; break;
                case SummaryFunc.Avg: result = numbers.Count == 0 ? 0m : numbers.Average(); break;
                case SummaryFunc.Min: result = values.OrderBy(v => v, ValueComparer).FirstOrDefault(); break;
                case SummaryFunc.Max: result = values.OrderBy(v => v, ValueComparer).LastOrDefault(); break;
                default: result = numbers.Sum(); break;
            }
            return Format(result, summary.FormatString ?? binding?.FormatString);
        }

        /// <summary>Fills embedded fields: [Field.Path], [Parameters.Name] or [?Name].</summary>
        private string Expand(string text)
        {
            if (text.IndexOf('[') < 0) return text;
            var report = _levels.Select(l => l.Source).OfType<XtraReport>().LastOrDefault() ?? _report;
            return Regex.Replace(text, @"\[([^\[\]]+)\]", m =>
            {
                var name = m.Groups[1].Value;
                var parameterName = name.StartsWith("Parameters.") ? name.Substring(11) : name.StartsWith("?") ? name.Substring(1) : null;
                var value = parameterName != null ? report.Parameters[parameterName]?.Value : Resolve(name);
                return value == Missing ? "" : Format(value, null);
            });
        }

        private string PageInfoText(XRPageInfo info, int number, int total)
        {
            var format = string.IsNullOrEmpty(info.TextFormatString) ? info.Format : info.TextFormatString;
            switch (info.PageInfo)
            {
                case PageInfo.DateTime: return Format(DateTime.Now, format);
                case PageInfo.UserName: return Format(Environment.UserName, format);
                case PageInfo.None: return Expand(info.Text ?? "");
                case PageInfo.NumberOfTotal:
                    try { return string.Format(format ?? "{0}/{1}", number, total); }
                    catch (FormatException) { return number + "/" + total; }
                default: return Format(number, format);
            }
        }

        private static string Format(object value, string format)
        {
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try { return string.Format(CultureInfo.CurrentCulture, format, value); }
            catch (FormatException)
            {
                // A format written without its colon, such as "{0dd/MM/yyyy}".
                try { return string.Format(CultureInfo.CurrentCulture, Regex.Replace(format, @"\{0(?=[^:,}])", "{0:"), value); }
                catch (FormatException) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
            }
        }
    }
}
