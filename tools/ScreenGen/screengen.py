#!/usr/bin/env python3
"""Writes the schedule screens that GetMdiChildInstance (FormMain.Generated.cs) opens but no file holds,
each in the form of its siblings: Table_<ID>.Designer.cs (the designer part: a Row of the single fields,
a RowList per detail table, InitializeComponent reading their Cells from the .resx), Table_<ID>.resx,
and -- only when it is not there yet -- Table_<ID>.cs (constructors, DBReDraw, grid parameters; the hand
written part of a screen, kept as it is once it exists).

The fields are those the code of 002 and 005 names for the screen's form ID (screens.txt: fid=, default
the screen ID): "<fid>_T_a_b_c" literals, and names built in the code -- "<fid>_T_a_b_" + expr,
string.Format("<fid>_T_a_b_{0}", expr), $"<fid>_T_a_b_{i}" and LockFields(D, "<fid>_T_a_b_", n, Range(x, y)) -- over the
literal bounds of the loops around them. A detail table <fid><n> is shown with the columns the blank
return (Resources/ReturnSchema.xsd) and the code give it, unless another screen already shows it.
Cells are placed plainly in lines; captions (FixedCells) that no file holds are left out. A field that
a Calculate class assigns is a calculated cell (overwritable where it keeps a typed figure, as resxgen finds it, and so
a list column), unless one hands it back to the user (.A = FieldAttribute.Enable)
or opens it as an input (UNENT1, Nomal) and never hands it back to the screen's own state (LCOK2), or writes it
only where it locks it (resxgen.locked_only);
one the code reads or writes as text (.S, .SS) a text cell.

usage: screengen.py REPO_DIR [ID ...]     (no ID: every line of screens.txt)
"""
import math, os, re, sys
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
sys.path.insert(0, os.path.join(HERE, "..", "ResxGen"))
sys.path.insert(0, os.path.join(HERE, "..", "ReturnSchemaGen"))
import resxgen                       # noqa: E402  (HEADER, CELL_TYPE, EMPTY_ARRAYLIST, read)
from returnschemagen import chunks   # noqa: E402

CELL_W, CELL_H, GAP = 200, 20, 2
LIST_CELL_W = 100
LOOP = re.compile(r'for\s*\(\s*(?:int\s+|var\s+)?(\w+)\s*=\s*(\d+)\s*;\s*\1\s*(<=?)\s*(\d+)\s*;')
# the cells of one list, read in order as the other designers do (keys "row1.Cells", "row1.Cells1", ...)
CELL_LOOP = ('            for (int i = 0; i < {n}; i++)\n            {{\n'
             '                this.{c}.{p}.Add(((Hand.Fendevio.Lambda.Controls.{t})(resources.GetObject("{c}.{p}" + (i == 0 ? "" : i.ToString())))));\n'
             '            }}\n')


def cell_adds(ctrl, prop, cells):
    """The designer lines that add the cells (keys ctrl.prop, ctrl.prop1 ...) of one list."""
    assert [k for k, _ in cells] == [key_of_index(ctrl, prop, i) for i in range(len(cells))]
    return [CELL_LOOP.format(c=ctrl, p=prop, t="Cell", n=len(cells))] if cells else []


def key_of_index(ctrl, prop, i):
    return "%s.%s%s" % (ctrl, prop, i or "")


def key_of(field):
    return [int(x) for x in re.findall(r"\d+", field.split("_", 1)[1])]


def expression(text, i):
    """The C# expression starting at i, up to a ',', ';' or ']' at depth 0 or the ')' closing it."""
    depth, j = 0, i
    while j < len(text):
        ch = text[j]
        if ch in "([":
            depth += 1
        elif ch in ")]":
            if depth == 0:
                break
            depth -= 1
        elif ch in ",;" and depth == 0:
            break
        j += 1
    return text[i:j], j


def values(expr, loops):
    """The values of an integer expression of loop variables over the loops' bounds, or []."""
    e = expr.strip()
    e = re.sub(r"(?:System\.)?Convert\.ToString\(", "(", e)
    e = re.sub(r"\.ToString\(\)", "", e)
    e = re.sub(r"\(\s*int\s*\)", "", e)
    if not re.fullmatch(r"[\w\s+*\-()]+", e):
        return []
    names = sorted(set(re.findall(r"[A-Za-z_]\w*", e)))
    if not names or any(n not in loops for n in names) or len(names) > 2:
        return [] if names else [eval(e)]
    out = set()
    if len(names) == 1:
        for v in loops[names[0]]:
            out.add(eval(e, {}, {names[0]: v}))
    else:
        for a in loops[names[0]]:
            for b in loops[names[1]]:
                out.add(eval(e, {}, {names[0]: a, names[1]: b}))
    return sorted(x for x in out if isinstance(x, int) and 0 < x < 10000)


def accessor(text, j):
    """The DataManager accessor (.S, .C ...) after a field's closing bracket at or after j, and whether it is assigned."""
    m = re.match(r'\s*\)?\s*\]\s*\.(\w+)\s*(=(?!=))?', text[j:j + 40])
    return (m.group(1), bool(m.group(2))) if m else (None, False)


def fields_in(text, fid):
    """(field, accessor, assigned) of every single field of fid that the text names or builds."""
    out = []
    for m in re.finditer(r'"(%s_T_\d+_\d+_\d+)"' % fid, text):
        a, s = accessor(text, m.end())
        out.append((m.group(1), a, s))
    if ('"%s_T_' % fid) not in text:
        return out
    for part in chunks(text):
        if ('"%s_T_' % fid) not in part:
            continue
        loops_at = [(m.start(), m.group(1), list(range(int(m.group(2)), int(m.group(4)) + (1 if m.group(3) == "<=" else 0))))
                    for m in LOOP.finditer(part)]

        def loops(pos):
            return {v: r for p, v, r in loops_at if p < pos}
        for m in re.finditer(r'"(%s_T_\d+_\d+_)"\s*\+\s*' % fid, part):
            expr, j = expression(part, m.end())
            a, s = accessor(part, j)
            out += [(m.group(1) + str(v), a, s) for v in values(expr, loops(m.start()))]
        for m in re.finditer(r'[Ff]ormat\(\s*"(%s_T_\d+_\d+_)\{0\}"\s*,\s*' % fid, part):
            expr, j = expression(part, m.end())
            a, s = accessor(part, j + 1)
            out += [(m.group(1) + str(v), a, s) for v in values(expr, loops(m.start()))]
        for m in re.finditer(r'\$"(%s_T_\d+_\d+_)\{(\w+)\}"' % fid, part):   # $"H06581_T_1_1_{i}" (ConvertChukan's clearing)
            out += [(m.group(1) + str(v), None, False) for v in values(m.group(2), loops(m.start()))]
        # and those built in nested loops or with the number inside the name ("C06120_T_1_{0}_{1}", "H16080_T_1_{0}_18"), or held in a
        # variable (str = string.Format("C07210_T_2_3_{0}", 1 + i); D[str].C = ..: CalculateC07210's 控除の切り分け)
        out += [(f, a, s) for p, f, a, s in resxgen.looped_names(part) if f.startswith(fid + "_")
                and not (re.match(r'%s_T_\d+_\d+_(?:\{0\}"|"\s*\+)' % fid, part[p:]) and (f, a, s) in out)]
        for m in re.finditer(r'LockFields\(\s*\w+\s*,\s*"(%s_T_\d+_\d+_)"\s*,([^;]*)\)\s*;' % fid, part):
            nums = []
            for a, b in re.findall(r"Range\(\s*(\d+)\s*,\s*(\d+)\s*\)", m.group(2)):
                nums += range(int(a), int(b) + 1)
            nums += [int(x) for x in re.findall(r"\b\d+\b", re.sub(r"Range\([^)]*\)", "", m.group(2)))]
            out += [(m.group(1) + str(v), None, False) for v in nums]
    return out


def spec_lines(repo):
    for line in open(os.path.join(HERE, "screens.txt"), encoding="utf-8"):
        line = line.split("#", 1)[0].split()
        if line:
            yield line[0], dict(p.split("=", 1) for p in line[1:])


def list_rows(repo, layout_id):
    for line in open(os.path.join(repo, "tools", "PrintLayoutGen", "forms.txt"), encoding="utf-8"):
        f = line.split()
        if f and f[0] == layout_id:
            for o in f[1:]:
                if o.startswith("rows="):
                    return int(o[5:])
    return 10


def place(n, per_line, w):
    return [((i % per_line) * (w + GAP) + 1, (i // per_line) * (CELL_H + GAP) + 1, w, CELL_H) for i in range(n)]


def generate(repo, sid, opt, code, schema, generated):
    src = os.path.join(repo, "002_HandFendevioHojin32", "src")
    cls = "Table_" + sid
    fid = opt.get("fid", sid)
    kind = opt.get("kind", "plain")
    # single fields
    found = {}
    for path, text in code.items():
        is_calc = resxgen.calculating(path)
        for name, acc, assigned in fields_in(text, fid):
            f = found.setdefault(name, {"text": 0, "number": 0, "calc": False, "list": False})
            if acc in ("S", "SS", "SC", "ESS"):
                f["text"] += 1
            elif acc in ("C", "I", "D"):
                f["number"] += 1
            if is_calc and assigned:
                f["calc"] = True
    # a field that a Calculate class hands back to the user (.A = FieldAttribute.Enable: 別表五（二）'s 中間
    # H05020_T_1_3_1 / T_1_3_5 outside an interim return) or opens as an input (UNENT1, Nomal: 別表一's refund account) is typed,
    # but not one it also hands back to the screen's own state (LCOK2: 別表一's T_1_1_19 ..., computed then)
    for path, text in code.items():
        if resxgen.calculating(path):
            back = set(re.findall(r'"(%s_T_\d+_\d+_\d+)"\]\.A\s*=(?!=)[^;]*\bFieldAttribute\.LCOK2\b' % fid, text))
            for name in set(re.findall(r'"(%s_T_\d+_\d+_\d+)"\]\.A\s*=(?!=)[^;]*\bFieldAttribute\.(?:Enable|UNENT1|Nomal)\b' % fid, text)) - back:
                found[name]["calc"] = False
            for name in resxgen.locked_only(text, fid):   # written only where it locks it (CKYOTU_T_13_1_1)
                found[name]["calc"] = False
    if "like" in opt:   # a form of the same field layout and numbering: the fields its screen shows
        like = opt["like"]
        for spec in re.findall(r"<value>(FieldName=%s_T_[^<]*)</value>" % like,
                               resxgen.read(os.path.join(src, "Table_%s.resx" % like))):
            name = fid + re.match(r"FieldName=%s(_T_[\d_]+)" % like, spec).group(1)
            f = found.setdefault(name, {"text": 0, "number": 0, "calc": False, "list": False})
            f["text" if "ValueType=文字列" in spec else "number"] += 1
            f["calc"] = f["calc"] or "Attribute=計算" in spec
            f["list"] = f["list"] or "ControlType=List" in spec   # chosen from its list (the screen's combo box)
    singles = [] if opt.get("singles") == "no" else sorted(found, key=key_of)
    # a field or list column that the form's calculation keeps when typed over is overwritable (resxgen.kept_by, figured_columns)
    calc = "\n".join(t for p, t in code.items() if os.path.basename(p).startswith("Calculate") and fid in os.path.basename(p))
    calc += "\n" + resxgen.calculators(fid, list(code))
    kept = resxgen.kept_by(calc, fid)
    # detail tables: those of the blank return and the code not shown by another screen
    shown = set()
    for path, text in code.items():
        base = os.path.basename(path)
        if base.startswith("Table_") and not any(base.startswith(g + ".") for g in generated):
            shown.update(re.findall(r'Tables\[\s*"(%s\d)"\s*\]' % fid, text))
            shown.update(re.findall(r'_tableName\s*=\s*"(%s\d)"' % fid, text))
    for path in os.listdir(src):
        if path.startswith("Table_") and path.endswith(".resx") and path[:-5] not in generated:
            shown.update(fid + n for n in re.findall(r"FieldName=%s_D_(\d+)_C" % fid, resxgen.read(os.path.join(src, path))))
    columns = {}
    for t, cols in schema.items():
        if re.fullmatch(r"%s\d" % fid, t):
            columns[t] = dict(cols)
    for text in code.values():
        for n, k in re.findall(r'"%s_D_(\d)_C(\d+)"' % fid, text):
            columns.setdefault(fid + n, {}).setdefault(int(k), "decimal")
    if "tables" in opt:
        wanted = [fid + n for n in opt["tables"].split(",") if n != "-"]
    else:
        wanted = sorted(t for t in columns if t not in shown)
    if kind == "grid" and not wanted:
        wanted = [fid + "1"]
    for t in wanted:
        columns.setdefault(t, {1: "decimal"})
    rows = int(opt.get("rows", list_rows(repo, sid)))

    # layout
    controls = []   # (name, kind, location y, size (w, h), cells [(key, spec)])
    y = 40 if "button" in opt else 0
    base_cls = opt.get("base", "FormMDIWithDgv" if kind == "grid" else "FormMDIBase")

    def single_cells(ctrl, names):
        per = 3
        out = []
        for i, (name, r) in enumerate(zip(names, place(len(names), per, CELL_W))):
            f = found[name]
            spec = "FieldName=%s;Location=%d, %d;Size=%d, %d" % ((name,) + r)
            if f["text"] > f["number"]:
                spec += ";ValueType=文字列;ControlType=" + ("List" if f["list"] else "Text")
            if f["calc"]:
                spec += ";Attribute=" + ("上書計算" if name in kept else "計算")
            out.append(("%s.Cells%s" % (ctrl, i or ""), spec))
        lines = max(1, math.ceil(len(names) / per))
        return out, (per * (CELL_W + GAP) + 2, lines * (CELL_H + GAP) + 2)

    pages = []
    if kind == "tabs":
        groups = [g.split("+") for g in opt.get("pages", "1+2,3,4+5,6+7").split(",")]
        for p, g in enumerate(groups):
            names = [s for s in singles if s.split("_")[2] in g]
            cells, size = single_cells("row%d" % (p + 1), names)
            pages.append(("row%d" % (p + 1), size, cells, names))
    elif singles:
        cells, size = single_cells("row1", singles)
        controls.append(("row1", "row", y, size, cells))
        y += size[1] + 8
    lists = []
    for i, t in enumerate(wanted):
        n = int(t[-1])
        cols = sorted(columns[t])
        ctrl = "rowList%d" % (i + 1)
        if kind == "grid":
            per, w, shown_rows = 3, CELL_W, 1
        else:
            per, w, shown_rows = min(len(cols), 6), LIST_CELL_W, min(rows, 10)
        cells, figured = [], resxgen.figured_columns(calc, t)
        for j, (k, r) in enumerate(zip(cols, place(len(cols), per, w))):
            spec = "FieldName=%s_D_%d_C%d;Location=%d, %d;Size=%d, %d" % ((fid, n, k) + r)
            if columns[t][k] == "string":
                spec += ";ValueType=文字列;ControlType=Text"
            if k in figured:
                spec += ";Attribute=" + figured[k]
            cells.append(("%s.MeisaiCells%s" % (ctrl, j or ""), spec))
        band = math.ceil(len(cols) / per) * (CELL_H + GAP) + 2
        size = (max(per * (w + GAP) + 2, 200) + 20, band * shown_rows + (4 if kind == "grid" else 20))
        controls.append((ctrl, "list", y, size, cells))
        lists.append((ctrl, t, n))
        y += size[1] + 8

    first_input = next((s for s in singles if not found[s]["calc"]), None)
    if first_input is None and lists:
        first_input = "%s_D_%d_C%d" % (fid, lists[0][2], sorted(columns[lists[0][1]])[0])
    write_designer(src, cls, base_cls, kind, controls, pages, rows, first_input, opt.get("button"))
    write_resx(src, cls, controls, pages)
    write_code(src, cls, sid, base_cls, kind, lists, rows)
    print("%s: fid %s, %d single fields, tables %s" % (cls, fid, len(singles), " ".join(t for _, t, _ in lists) or "-"))


def row_block(ctrl, location, size, cells, tab, indent="            "):
    out = ["%s// \n%s// %s\n%s// \n" % (indent, indent, ctrl, indent)]
    out.append("            this.%s.BackColor = System.Drawing.Color.LightGray;\n" % ctrl)
    out.append("            this.%s.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;\n" % ctrl)
    out += cell_adds(ctrl, "Cells", cells)
    out.append("            this.%s.DataManager = null;\n" % ctrl)
    out.append("            this.%s.Editor = null;\n" % ctrl)
    out.append('            this.%s.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));\n' % ctrl)
    out.append("            this.%s.IsAtrCalc = false;\n            this.%s.IsMoveControl = true;\n" % (ctrl, ctrl))
    out.append("            this.%s.IsScrollEx = false;\n            this.%s.IsStopPaint = false;\n" % (ctrl, ctrl))
    out.append("            this.%s.Location = new System.Drawing.Point(%d, %d);\n" % ((ctrl,) + location))
    out.append("            this.%s.MDI = null;\n" % ctrl)
    out.append('            this.%s.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("%s.MinusCancelFNoList")));\n' % (ctrl, ctrl))
    out.append('            this.%s.Name = "%s";\n' % (ctrl, ctrl))
    out.append("            this.%s.Size = new System.Drawing.Size(%d, %d);\n" % ((ctrl,) + size))
    out.append("            this.%s.TabIndex = %d;\n            this.%s.TabStop = false;\n" % (ctrl, tab, ctrl))
    out.append('            this.%s.Text = "%s";\n' % (ctrl, ctrl))
    return out


def combo_block(page, cells, decl, new):
    """A combo box on the page whose row has a list cell (ControlType=List): FormMDIBase_EnterCell puts it over the
    cell with the field's list, as on KZTMP2's pages."""
    if not any("ControlType=List" in spec for _, spec in cells):
        return []
    combo = "laComboBox" + page[len("tabPage"):]
    decl.append("        private Hand.Fendevio.Lambda.Controls.laComboBox %s;\n" % combo)
    new.append("            this.%s = new Hand.Fendevio.Lambda.Controls.laComboBox();\n" % combo)
    return ["            // \n            // %s\n            // \n" % combo,
            "            this.%s.Name = \"%s\";\n" % (combo, combo),
            "            this.%s.Size = new System.Drawing.Size(200, 21);\n" % combo,
            "            this.%s.Controls.Add(this.%s);\n" % (page, combo)]


def list_block(ctrl, location, size, cells, tab, rows, kind):
    out = ["            // \n            // %s\n            // \n" % ctrl]
    out.append("            this.%s.AlternatingRowColor = System.Drawing.Color.White;\n" % ctrl)
    out.append("            this.%s.BackColor = System.Drawing.SystemColors.HotTrack;\n" % ctrl)
    out.append("            this.%s.ColumnCursorHeight = 0;\n            this.%s.CurrentRowNum = 0;\n" % (ctrl, ctrl))
    out.append("            this.%s.DataRows = null;\n" % ctrl)
    out.append("            this.%s.DesignRowCount = %d;\n" % (ctrl, 1 if kind == "grid" else rows))
    out.append('            this.%s.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));\n' % ctrl)
    out.append("            this.%s.FooterHeight = 0;\n            this.%s.FooterWidth = %d;\n" % (ctrl, ctrl, size[0]))
    grid = "雛形以下同様に行数分繰り返し" if kind == "grid" else "None"
    out.append("            this.%s.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.%s;\n" % (ctrl, grid))
    out.append("            this.%s.HeaderHeight = 0;\n            this.%s.HeaderWidth = %d;\n" % (ctrl, ctrl, size[0]))
    out.append("            this.%s.Location = new System.Drawing.Point(%d, %d);\n" % ((ctrl,) + location))
    out += cell_adds(ctrl, "MeisaiCells", cells)
    out.append('            this.%s.Name = "%s";\n' % (ctrl, ctrl))
    out.append("            this.%s.RowCursorWidth = 0;\n            this.%s.ShowColumnCursor = false;\n" % (ctrl, ctrl))
    out.append("            this.%s.ShowRowCursor = false;\n" % ctrl)
    out.append("            this.%s.Size = new System.Drawing.Size(%d, %d);\n" % ((ctrl,) + size))
    out.append("            this.%s.TabIndex = %d;\n" % (ctrl, tab))
    out.append('            this.%s.Text = "%s";\n' % (ctrl, ctrl))
    return out


def write_designer(src, cls, base_cls, kind, controls, pages, rows, default_field, button=None):
    decl, new, body, add, order = [], [], [], [], []
    tab = 0
    if button:   # a button above the rows (button1_Click in the screen's own part)
        decl.append("        private System.Windows.Forms.Button button1;\n")
        new.append("            this.button1 = new System.Windows.Forms.Button();\n")
        body.append("            // \n            // button1\n            // \n")
        body.append("            this.button1.Location = new System.Drawing.Point(8, 6);\n")
        body.append('            this.button1.Name = "button1";\n')
        body.append("            this.button1.Size = new System.Drawing.Size(138, 28);\n")
        body.append("            this.button1.TabIndex = 0;\n")
        body.append('            this.button1.Text = "%s";\n' % button)
        body.append("            this.button1.UseVisualStyleBackColor = true;\n")
        body.append("            this.button1.Click += new System.EventHandler(this.button1_Click);\n")
        add.append("            this.Controls.Add(this.button1);\n")
        order.append("            this.Controls.SetChildIndex(this.button1, 0);\n")
    if kind == "tabs":
        decl.append("        public System.Windows.Forms.TabControl tabControl1;\n")
        new.append("            this.tabControl1 = new System.Windows.Forms.TabControl();\n")
        height = max(s[1] for _, s, _, _ in pages) + 40
        body.append("            // \n            // tabControl1\n            // \n")
        for p in range(len(pages)):
            body.append("            this.tabControl1.Controls.Add(this.tabPage%d);\n" % (p + 1))
        body.append("            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;\n")
        body.append("            this.tabControl1.Location = new System.Drawing.Point(0, 0);\n")
        body.append('            this.tabControl1.Name = "tabControl1";\n            this.tabControl1.SelectedIndex = 0;\n')
        body.append("            this.tabControl1.Size = new System.Drawing.Size(700, %d);\n" % height)
        body.append("            this.tabControl1.TabIndex = 0;\n")
        body.append("            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);\n")
        for p, (ctrl, size, cells, _) in enumerate(pages):
            page = "tabPage%d" % (p + 1)
            decl.append("        private System.Windows.Forms.TabPage %s;\n" % page)
            decl.append("        private Hand.Fendevio.Lambda.Controls.Row %s;\n" % ctrl)
            new.append("            this.%s = new System.Windows.Forms.TabPage();\n" % page)
            new.append("            this.%s = new Hand.Fendevio.Lambda.Controls.Row();\n" % ctrl)
            body.append("            // \n            // %s\n            // \n" % page)
            body.append("            this.%s.AutoScroll = true;\n" % page)
            body.append("            this.%s.BackColor = System.Drawing.Color.LightGray;\n" % page)
            body.append("            this.%s.Controls.Add(this.%s);\n" % (page, ctrl))
            body.append("            this.%s.Location = new System.Drawing.Point(4, 23);\n" % page)
            body.append('            this.%s.Name = "%s";\n' % (page, page))
            body.append("            this.%s.Padding = new System.Windows.Forms.Padding(3);\n" % page)
            body.append("            this.%s.Size = new System.Drawing.Size(692, %d);\n" % (page, height - 27))
            body.append("            this.%s.TabIndex = %d;\n" % (page, p))
            body.append('            this.%s.Text = "%s面";\n' % (page, "１２３４５６７８９"[p]))
            body += row_block(ctrl, (3, 3), size, cells, 0)
            body += combo_block(page, cells, decl, new)
        add.append("            this.Controls.Add(this.tabControl1);\n")
        order.append("            this.Controls.SetChildIndex(this.tabControl1, 0);\n")
        client = (700, height)
    else:
        for ctrl, what, y, size, cells in controls:
            typ = "Row" if what == "row" else "RowList"
            decl.append("        private Hand.Fendevio.Lambda.Controls.%s %s;\n" % (typ, ctrl))
            new.append("            this.%s = new Hand.Fendevio.Lambda.Controls.%s();\n" % (ctrl, typ))
            tab += 1
            if what == "row":
                body += row_block(ctrl, (0, y), size, cells, tab)
            else:
                body += list_block(ctrl, (0, y), size, cells, tab, rows, kind)
            parent = "this.splitContainer1.Panel2" if kind == "grid" else "this"
            add.append("            %s.Controls.Add(this.%s);\n" % (parent, ctrl))
            if kind != "grid":
                order.append("            this.Controls.SetChildIndex(this.%s, 0);\n" % ctrl)
        width = max([s[0] for _, _, _, s, _ in controls] + [400]) + 40
        height = sum(s[1] + 8 for _, _, _, s, _ in controls) + (60 if button else 20)
        client = (max(width, 660), min(max(height, 200), 760))
    out = ["// <auto-generated> tools/ScreenGen/screengen.py </auto-generated>\n",
           "namespace Hand.Fendevio.Hojin32\n{\n",
           "    partial class %s\n    {\n" % cls,
           "        /// <summary> \n        /// 必要なデザイナ変数です。\n        /// </summary>\n",
           "        private System.ComponentModel.IContainer components = null;\n"]
    out += decl
    out.append("\n        /// <summary> \n        /// 使用中のリソースをすべてクリーンアップします。\n        /// </summary>\n"
               "        protected override void Dispose(bool disposing)\n        {\n"
               "            if (disposing && (components != null))\n            {\n                components.Dispose();\n"
               "            }\n            base.Dispose(disposing);\n        }\n\n")
    out.append("        #region Windows フォーム デザイナで生成されたコード\n\n"
               "        /// <summary> \n        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を\n"
               "        /// コード エディタで変更しないでください。\n        /// </summary>\n"
               "        private void InitializeComponent()\n        {\n")
    out.append("            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(%s));\n" % cls)
    out += new
    if kind == "tabs":
        out.append("            this.tabControl1.SuspendLayout();\n")
        out += ["            this.tabPage%d.SuspendLayout();\n" % (p + 1) for p in range(len(pages))]
    if kind == "grid":
        out.append("            this.splitContainer1.Panel2.SuspendLayout();\n            this.splitContainer1.SuspendLayout();\n")
    out.append("            this.SuspendLayout();\n")
    if kind == "grid":
        out.append("            // \n            // splitContainer1.Panel2\n            // \n")
        out += add
        out.append("            this.splitContainer1.Size = new System.Drawing.Size(%d, %d);\n" % (client[0] + 240, client[1]))
    out += body
    out.append("            // \n            // %s\n            // \n" % cls)
    out.append("            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);\n")
    out.append("            this.ClientSize = new System.Drawing.Size(%d, %d);\n" % ((client[0] + 240, client[1] + 60) if kind == "grid" else client))
    if kind != "grid":
        out += add
    if default_field:
        out.append('            this.DefaultFieldNo = "%s";\n' % default_field)
    out.append('            this.Name = "%s";\n' % cls)
    if kind != "grid":
        out.append("            this.Controls.SetChildIndex(this.DummyScrollControl, 0);\n")
        out += order
    if kind == "tabs":
        out += ["            this.tabPage%d.ResumeLayout(false);\n" % (p + 1) for p in range(len(pages))]
        out.append("            this.tabControl1.ResumeLayout(false);\n")
    if kind == "grid":
        out.append("            this.splitContainer1.Panel2.ResumeLayout(false);\n            this.splitContainer1.ResumeLayout(false);\n")
    out.append("            this.ResumeLayout(false);\n            this.PerformLayout();\n\n        }\n\n        #endregion\n    }\n}\n")
    with open(os.path.join(src, cls + ".Designer.cs"), "w", encoding="utf-8-sig") as f:
        f.write("".join(out).replace("\n", "\r\n"))


def write_resx(src, cls, controls, pages):
    out = [resxgen.HEADER]
    rows = [(c, cells) for c, _, cells, _ in pages] + [(c, cells) for c, what, _, _, cells in controls]
    for ctrl, cells in rows:
        for k, spec in cells:
            out.append('  <data name="%s" type="%s"><value>%s</value></data>\n' % (k, resxgen.CELL_TYPE, escape(spec)))
        if ctrl.startswith("row"):
            out.append('  <data name="%s.MinusCancelFNoList" mimetype="application/x-microsoft.net.object.binary.base64">\n'
                       '    <value>%s</value>\n  </data>\n' % (ctrl, resxgen.EMPTY_ARRAYLIST))
    out.append("</root>\n")
    with open(os.path.join(src, cls + ".resx"), "w", encoding="utf-8") as f:
        f.write("".join(out))


def write_code(src, cls, sid, base_cls, kind, lists, rows):
    path = os.path.join(src, cls + ".cs")
    if os.path.exists(path):
        return
    out = ["using Hand.Fendevio.Lambda;\n\nnamespace Hand.Fendevio.Hojin32\n{\n",
           "    /// <summary>\n    /// %s の画面\n    /// </summary>\n" % sid,
           "    public partial class %s : %s\n    {\n" % (cls, base_cls)]
    if kind == "grid":
        ctrl, table, n = lists[0]
        out.append("        public %s()\n        {\n            InitializeComponent();\n        }\n\n" % cls)
        out.append("        public %s(DataManager dataManager_)\n            : base(dataManager_)\n        {\n"
                   "            InitializeComponent();\n        }\n\n" % cls)
        out.append("        #region パラメーター設定\n        protected override void SetParameter()\n        {\n")
        out.append('            // テーブル名\n            _tableName = "%s";\n\n' % table)
        out.append("            // RowList設定\n            _rowList = this.%s;\n\n" % ctrl)
        out.append('            // DataGridView設定\n            AddGridColumn(new GridColumn("C1", "", 160, true));\n        }\n        #endregion\n')
    else:
        out.append("        public %s()\n        {\n            InitializeComponent();\n        }\n\n" % cls)
        out.append("        public %s(DataManager dataManager_)\n        {\n            InitializeComponent();\n"
                   "            this.D = dataManager_;\n        }\n" % cls)
        if lists:
            out.append("\n        /// <summary>\n        /// データの再表示\n        /// </summary>\n"
                       "        public override void DBReDraw()\n        {\n")
            for ctrl, table, n in lists:
                out.append('            D.CreateInitDBRows("%s", %s.DesignRowCount);\n' % (table, ctrl))
                out.append('            %s.meisai.DataRows = D.T.Tables["%s"].Select("", "VIEWIDX");\n' % (ctrl, table))
            out.append("        }\n")
    out.append("    }\n}\n")
    with open(path, "w", encoding="utf-8-sig") as f:
        f.write("".join(out).replace("\n", "\r\n"))


def main():
    repo = sys.argv[1]
    specs = list(spec_lines(repo))
    wanted = set(sys.argv[2:])
    generated = set("Table_" + s for s, _ in specs)
    code = {}
    for d in ("002_HandFendevioHojin32", "005_HandFendevioMahoujinShared32"):
        base = os.path.join(repo, d, "src")
        for root, _, files in os.walk(base):
            for f in files:
                if f.lower().endswith(".cs"):
                    code[os.path.join(root, f)] = resxgen.read(os.path.join(root, f))
    schema = resxgen.schema_tables(os.path.join(repo, "002_HandFendevioHojin32", "Resources", "ReturnSchema.xsd"))
    for sid, opt in specs:
        if not wanted or sid in wanted:
            generate(repo, sid, opt, code, schema, generated)


if __name__ == "__main__":
    main()
