#!/usr/bin/env python3
"""Writes the .resx of each schedule screen (a class whose InitializeComponent reads Cell / FixedCell
objects through a ComponentResourceManager), in its plainest working form.

Every key the designer asks for is written. A Cell gets a field name of DataManager taken from the
fields that the form's own code, its Calculate class and its Print class use (<ID>_T_.. in order for
the rows and the header/footer of the lists, <ID>_D_<n>_C<k> for the detail of table <ID><n>, the table
the form's code shows in the list); <ID> is the screen's own ID where its code names it (a field, or the table
it shows: 第七号の三様式's C071001, whose DefaultFieldNo is C07101's), else the form of its
name whose calculation writes the rows it shows where its code names only their fields (a payment slip or list
of another form's rows: NFUKE1 of NFUKEN, LSICHO), else the ID its code names most. A list's fields that only
the Print class names come after the addressee of the address labels (ADDRESSEE), the excess-rate flags
(EXCESS_RATE), the columns the code reads from the rows (text columns) and the inputs of the form's own table
(columns its Calculate class reads and no code of the form writes: an office's employees, CJIGYO C7), then in
order; a list of another form's table takes first the fields the screen's own code names, the text columns it
reads from the rows and, for a slip or list, the columns from the first to the last that its form's code
writes into those rows (C301-C327 of NFUKEN). A list that lacks a column of its table that its form's code
reads as text and no code writes (xs:string: an era, 別表六（一）'s H060103.C10) takes it in place of the columns written from
it (the era number C3), else of its last. A detail cell is text where its column is xs:string in
Resources/ReturnSchema.xsd, a radio group's (Radio) where the screen's code asks its radio group for the
field (GetFldNo() == "<field>"), a combo box's (List) where the screen has one and the program takes the field's list
from the master (isDenshi_ = fieldName_ == "<field>": CJIGYO_D_1_C22). A list whose rows move in units of columns (a string[,]
of their names: Table_C20430) shows the columns its code selects the rows by, then the units in their order, computed where
its calculations write them by names they build. A Cell for which no file names a field
stays unbound. Cells are placed plainly, in order, in lines; FixedCells (captions) stay blank, placed only
where the form's code looks for them. Lists (MinusCancelFNoList) are empty.

usage: resxgen.py SRC_DIR [--out DIR] [CLASS ...]   (no CLASS: every such class in SRC_DIR;
       the .resx goes beside the designer file, or into DIR)
"""
import functools, glob, math, os, re, sys
from xml.sax.saxutils import escape

sys.path.insert(0, os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "ReturnSchemaGen"))
from returnschemagen import chunks   # noqa: E402

# BinaryFormatter form of an empty System.Collections.ArrayList
EMPTY_ARRAYLIST = ("AAEAAAD/////AQAAAAAAAAAEAQAAABxTeXN0ZW0uQ29sbGVjdGlvbnMuQXJyYXlMaXN0AwAAAAZfaXRlbXMFX3NpemUI"
                   "X3ZlcnNpb24FAAAICAkCAAAAAAAAAAAAAAAQAgAAAAAAAAAL")
CELL_TYPE = "Hand.Fendevio.Lambda.Controls.Cell, Lambda2"
FIXED_TYPE = "Hand.Fendevio.Lambda.Controls.FixedCell, Lambda2"
HEADER = """<?xml version="1.0" encoding="utf-8"?>
<root>
  <resheader name="resmimetype"><value>text/microsoft-resx</value></resheader>
  <resheader name="version"><value>2.0</value></resheader>
  <resheader name="reader"><value>System.Resources.ResXResourceReader, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
  <resheader name="writer"><value>System.Resources.ResXResourceWriter, System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089</value></resheader>
"""
KEY = re.compile(r'\(\s*([\w.:]+)\s*\)\s*\(?\s*\w+\.GetObject\(\s*"((\w+)\.([A-Za-z]+?)(\d*))"\s*\)')
MANAGER = re.compile(r'ComponentResourceManager\(\s*typeof\s*\(\s*(?:[\w.]+\.)?(\w+)\s*\)\s*\)')
# for (int i = 0; i < N; i++) { this.x.Prop.Add((T)resources.GetObject(... "x.Prop" ... i ...)); }
LOOP = re.compile(r'for\s*\(\s*int i = (\d+); i (<=?) (\d+); i\+\+\)\s*\{([^{}]*\.GetObject[^{}]*)\}')
CELL_H, GAP = 20, 2
# the return's own fields (X_..) that the code reads and no schedule's cell holds, after the form's own
# fields on the screen that holds them: number, name, fiscal year (era cell, year, month, day), date of
# filing, address of the representative, tax office (基本情報); the login ID (電子申告 基本情報)
HEADER_FIELDS = {
    "Table_K01000": ["X_Number", "X_NOZEISHANM",
                     "K01000_T_1_1_60", "X_JIGYONENDOFROMyy", "X_JIGYONENDOFROMmm", "X_JIGYONENDOFROMdd",
                     "K01000_T_1_1_61", "X_JIGYONENDOTOyy", "X_JIGYONENDOTOmm", "X_JIGYONENDOTOdd",
                     "X_TEISYUTSUDAYyy", "X_TEISYUTSUDAYmm", "X_TEISYUTSUDAYdd", "X_DAIHYOADR", "X_ZEIMUSHOzeimushoNM"],
    "Table_DKIHON": ["X_USER_ID"],
}
# the addressee that the address labels print (PrintAtenaDialog: postcode and name of the prefecture's / city's
# office), cells of the list where the user types that prefecture's / city's figures
ADDRESSEE = {"Table_C06002": [322, 323, 324], "Table_C20000": [314, 315, 316]}
# the prefecture's excess rates (所得割・収入割の超過税率: 1 where it applies) by which 第十九号様式 (Table_C06140,
# PrintC06140) picks its prefectures, cells of the list where the user types that prefecture's figures
EXCESS_RATE = {"Table_C06002": [150, 808, 1068]}
# the prefecture's figures of C060001 beside those typed on 第六号様式（一覧入力） / （その２）, of which those that some code reads
# from the rows and none writes but a conversion or their own rounding are typed there too, before the columns filled in order:
# the 所得割's 計 C179 (the exemption dialogs' A4), C180 (the Tokyo forms' base), 申告区分 27's C181, C203, C213 / C215 (CalculateC07000
# [73]), C225, C251, C252, C265, C266, C268, the fourth 事業税 component C802-C818 and the C10xx lines (第十号様式（その二）'s 計 row
# C1002-C1022, those added where CKYOTU_T_13_1_1 is 0), but the B amounts that the exemption dialog of （その２） takes (C1005, C1011,
# C1017, C1023: Dialog_C06004ForEnteringExemptionAmount)
FIGURES = [179, 180, 181, 203, 213, 215, 225, 251, 252, 265, 266, 268] + list(range(802, 819)) + [
    k for k in range(1002, 1054) if k not in (1005, 1011, 1017, 1023)]
TYPED_FIGURES = {"Table_C06002": FIGURES, "Table_C06004": FIGURES}
# the columns by which a calculation makes a list's rows from the offices (事業所情報) and finds them again: prefecture
# code and name (C060001, PrefectureDistributionCalculator), city, its key, prefecture code and name (C200001,
# CalculateC20000_1); calculated (shown, not typed) on every list of those rows, as a figure typed there renames the row
ROW_KEYS = {"C06000_D_1_C1", "C06000_D_1_C2", "C20000_D_1_C1", "C20000_D_1_C2", "C20000_D_1_C3", "C20000_D_1_C4"}
# the name a calculation fills from a code typed in the row, and that code: the city's name of 提出先地方公共団体's list of
# cities (CalculateDORGNZ.PreProcedure, GetCityName); calculated, beside the code, where the list shows the code
FILLED = {"C20000_D_1_C403": "C20000_D_1_C401"}
# 上書入力's names (FieldAttribute.cs), the attribute a figure typed over a 上書計算 cell takes
TYPED_OVER = r"(?:上書入力|SetExplicitly|Header1|Lot|Total|Lock|Skip|SUBJECT2|REQUIRED_NEED_RECALC|EditAvailable|Unko|Always)"
# 未指定's names: a calculation that writes a column only while its attribute is one of them keeps a typed figure too (H06040's C22)
UNSET = r"(?:未指定|NULL|Null|None|NONE|NON|Undefined|Normal|Valid|Enable|ENABLED|計算可|LCOK2|Navy|APPLY_STYLE|AngoshoTsujo|Output|NOCHANGE|NoCheck|DisplayOnly)"
# 計算's names: the state a calculation locks a field in
LOCKED = r"(?:計算|Calculate|CALCULATED|System|SYSTEM|Protect|WriteProtect|ReadOnly|読取専用|NotModifiable|NonEdit|Locked|Kotei|FIXED|Hard|Header|Primary|SUBJECT|Never|New|Enforced|EnableStrictedCompare|tanitiken_kotei|kesu_unedit)"


def kept_by(calc, fid):
    """The single fields that a calculation writes only where they hold no typed value, which it keeps: those it asks
    DataFieldInputCheck about (D, "H06200_T_3_4_1") or whose attribute it compares with 上書入力's names
    (D["C06110_T_3_2_1"].A != FieldAttribute.Lock) or writes only while it is 未指定 (UNSET): 上書計算 cells."""
    return set(re.findall(r'DataFieldInputCheck\(\s*D\s*,\s*"(%s_T_[\d_]+)"' % fid, calc)) | set(re.findall(
        r'"(%s_T_[\d_]+)"\s*\]\s*\.\s*A\s*==\s*[\w.]*FieldAttribute\.%s\b' % (fid, UNSET), calc)) | set(re.findall(
        r'"(%s_T_[\d_]+)"\s*\]\s*\.\s*A\s*!=\s*[\w.]*FieldAttribute\.%s\b' % (fid, TYPED_OVER), calc)) - set(
        # but not one it hands back to the screen's own state unasked (CKYOTU_T_2_1_1 = DisplayOnly; its figure written then)
        f for guard, f in re.findall(r'((?:if\s*\([^;{]*?\.\s*A\s*!=[^;{]*?\)\s*\{?\s*)?)D\s*\[\s*"(%s_T_[\d_]+)"\s*\]\s*\.\s*A\s*=(?!=)\s*[\w.]*FieldAttribute\.%s\s*;' % (fid, UNSET), calc) if not guard)


def locked_only(calc, fid):
    """The single fields that a calculation hands back to the screen's own state (DisplayOnly) and writes only where it
    locks them (.A = FieldAttribute.Protect, in the same block: CKYOTU_T_13_1_1 = 1 unless 基本情報 leaves it open): typed."""
    out = set()
    for f in set(re.findall(r'"(%s_T_[\d_]+)"\s*\]\s*\.\s*A\s*=(?!=)\s*[\w.]*FieldAttribute\.%s\s*;' % (fid, UNSET), calc)):
        blocks = []
        for m in re.finditer(r'"%s"\s*\]\s*\.\s*(?:C|S|I|D|B|SS|ESS|SC)\s*=(?!=)' % f, calc):
            depth, i = 0, m.start()
            while i > 0 and (depth or calc[i] != "{"):
                depth += {"}": 1, "{": -1}.get(calc[i], 0)
                i -= 1
            blocks.append(calc[i + 1:closing(calc, i) - 1])
            while re.search(r"\{[^{}]*\}", blocks[-1]):   # its own statements, not those of a block inside it
                blocks[-1] = re.sub(r"\{[^{}]*\}", "", blocks[-1])
        if blocks and all(re.search(r'"%s"\s*\]\s*\.\s*A\s*=(?!=)\s*[\w.]*FieldAttribute\.%s\s*;' % (f, LOCKED), b) for b in blocks):
            out.add(f)
    return out


def table_of(part, var, pos):
    """The tables a row variable of a method (part) holds at pos: those its last binding names (foreach (DataRow R in
    D.T.Tables["H060521"].Rows), r = D.T.Tables["C200001"].Rows[n]), else every table the method names."""
    var = re.match(r"\w+", var).group(0)
    binds = re.findall(r'\b%s\s+in\s+([^\n]*)|\b%s\s*=(?!=)\s*([^;]*);' % (var, var), part[:pos])
    return set(re.findall(r'Tables\[\s*"(\w+)"\s*\]', "".join(binds[-1]) if binds else "")) or set(re.findall(r'Tables\[\s*"(\w+)"\s*\]', part))


def closing(text, i):
    """The index after the bracket that closes the one at i ((..) or {..})."""
    depth = 0
    for j in range(i, len(text)):
        depth += {"(": 1, "{": 1, ")": -1, "}": -1}.get(text[j], 0)
        if depth == 0:
            return j + 1
    return len(text)


def statement(text, i, var):
    """(end, the columns it writes into row var whichever way it goes) of the statement at i: a write of the row's column
    (var["C24"] = ..; not one that puts back its own value, cut: C39 = RoundDown(C39, 2)), a block, an if / else whose branches
    all write it (H06040: if (C22 != "") { C24 = C22 - C23; } else { C24 = ""; }), a try, a switch with a default whose sections
    all write it (CalculateLFUKEN's C502: 千円 / ｋｗ / 人 by the kind); a loop writes none for sure."""
    i = len(text) - len(text[i:].lstrip())
    if text[i:i + 1] == "{":
        end, got, k = closing(text, i), set(), i + 1
        while text[k:end - 1].strip():
            k, more = statement(text[:end - 1], k, var)
            got |= more
        return end, got
    m = re.compile(r'if\b|(for|foreach|while|switch|using|lock|fixed)\b|(try|do)\b').match(text, i)
    if not m:
        end = i
        while end < len(text) and text[end] != ";":
            end = closing(text, end) if text[end] in "({" else end + 1
        w = re.match(r'\s*%s\s*(?:\[[^\]"\[]*\]\s*)*\[\s*"C(\d{1,4})"\s*\]\s*=(?!=)([^;]*)' % re.escape(var), text[i:end])
        own = w and not set(re.findall(r'\[\s*"C(\d+)"\s*\]', w.group(2))) - {w.group(1)} and re.search(r'\[\s*"C\d', w.group(2))
        return end + 1, {int(w.group(1))} if w and not own else set()
    if m.group(2) == "try":
        end, got = statement(text, m.end(), var)
        while re.match(r'\s*(?:catch|finally)\b', text[end:]):
            end = statement(text, end + re.match(r'\s*(?:catch\s*(?:\([^)]*\))?|finally)', text[end:]).end(), var)[0]
        return end, got
    if m.group(2) == "do":
        end = statement(text, m.end(), var)[0]
        return text.find(";", closing(text, text.index("(", end))) + 1, set()
    if m.group(1) == "switch":
        body = text.index("{", closing(text, text.index("(", m.end())))
        end, sections, k, default = closing(text, body), [None], body + 1, False
        while text[k:end - 1].strip():
            label = re.match(r'\s*(case\b[^:]*|default\s*):', text[k:end])
            if label:   # labels one after another open one section
                default, k = default or label.group(1).startswith("default"), k + label.end()
                sections += [None] if sections[-1] is not None else []
                continue
            k, more = statement(text[:end - 1], k, var)
            sections[-1] = (sections[-1] or set()) | more
        return end, set.intersection(*sections) if default and None not in sections else set()
    end, got = statement(text, closing(text, text.index("(", m.end())), var)
    other = re.match(r'\s*else\b', text[end:]) if not m.group(1) else None
    if other:
        end, more = statement(text, end + other.end(), var)
        return end, got & more
    return end, set()


@functools.lru_cache(maxsize=None)   # a record screen asks it for each computed column, a list for each of its tables
def figured_columns(calc, table):
    """{column of table: attribute} of the columns a calculation writes whichever way it goes (statement) in the scope of the row
    (foreach (DataRow R in ..) .., the rest of the block after R = ..;), a figure or a constant (H14040's C7 = 0 or 1), and those
    it writes a figure into (not only a constant, = 0, = string.Empty, nor only its own value put back, cut) and keeps when typed
    over (asks DataFieldInputCheck about it, compares its attribute with 上書入力's names: R1["A_C28"] !=
    FieldAttribute.SetExplicitly): 上書計算 where it keeps a typed value, else 計算. A column it only clears where a condition
    fails stays typed."""
    written, kept, always = set(), set(), set()
    # strings hide their brackets and semicolons, comments and directives (#region) go
    calc = re.sub(r'"(?:\\.|[^"\\\n])*"|//[^\n]*|/\*.*?\*/|^[ \t]*#[^\n]*', lambda m: re.sub(r"[;(){}]", "_", m.group(0)) if m.group(0)[0] == '"' else " ", calc,
                  flags=re.S | re.M)
    for part in chunks(calc):
        for m in re.finditer(r'(\w+)\s*(?:\[[^\]"\[]*\]\s*)*\[\s*"C(\d{1,4})"\s*\]\s*=(?!=)\s*([^;]*);', part):
            refs = set(re.findall(r'\[\s*"C(\d{1,4})"\s*\]', m.group(3))) - {m.group(2)}
            if table in table_of(part, m.group(1), m.start()) and (refs or not re.search(r'\[\s*"C\d', m.group(3))) and not re.fullmatch(
                    r'\s*(?:\(\s*\w+\s*\)\s*)?(?:-?[\d.]+[mMdD]?|"[^"]*"|string\.Empty|DBNull\.Value|null|true|false)\s*', m.group(3)):
                written.add(int(m.group(2)))
        for m in re.finditer(r'DataFieldInputCheck\(\s*([\w\[\]]+)\s*,\s*"C(\d+)"|(\w+)\s*\[\s*"A_C(\d+)"\s*\]\s*\)?\s*(?:!=\s*[\w.]*'
                             r'FieldAttribute\.%s|==\s*[\w.]*FieldAttribute\.%s)\b' % (TYPED_OVER, UNSET), part):
            if table in table_of(part, m.group(1) or m.group(3), m.start()):
                kept.add(int(m.group(2) or m.group(4)))
        for m in re.finditer(r'\bforeach\s*\([\w.\s\[\]]*?\b(\w+)\s+in\b|\b(\w+)\s*=(?!=)[^;]*;', part):
            var, k = m.group(1) or m.group(2), closing(part, part.index("(", m.start())) if m.group(1) else m.end()
            if table not in table_of(part, var, k) or not re.search(r'\b%s\s*(?:\[[^\]"\[]*\]\s*)*\[\s*"C\d' % var, part[k:]):
                continue
            if m.group(1):
                always |= statement(part, k, var)[1]
            else:
                while k < len(part) and part[k:].strip() and not part[k:].lstrip().startswith("}"):
                    k, got = statement(part, k, var)
                    always |= got
    # a table it clears on every path (Tables["C072201"].Clear() in Calculate, or in a method Calculate calls whichever way it goes:
    # Clear(D)) and fills again with the rows a method adds (AddNewRow(D, out row): NewRow): every column of those rows, those it writes
    # and those it leaves at their default (C071001's C0), as a figure typed there is gone at the next calculation (the transcriptions'
    # rows: CalculateC07220Transcription's C1-C6)
    parts, clear = chunks(calc), r'[\w.]*Tables\[\s*"%s"\s*\]\s*\.\s*Clear\(\s*\)' % table
    name = lambda p: re.match(r'[^(]*?(\w+)\s*\(', p).group(1)
    clears = "|".join(name(p) for p in parts[1:] if re.search(clear, p))
    adders = "|".join(name(p) for p in parts[1:] if re.search(r'Tables\[\s*"%s"\s*\][\s\S]*\.NewRow\(' % table, p))
    for p in [re.sub(r'(?:%s|(?<![\w.])(?:this\s*\.\s*)?(?:%s)\s*\([^;(){}]*\))\s*;' % (clear, clears), ' rebuilt["C0"] = 0;', p)
              for p in parts if clears and adders]:
        body = re.match(r'[^;{(]*\bCalculate\s*\([^;{]*\{', p)
        if body and statement(p, body.end() - 1, "rebuilt")[1]:
            always |= set(range(10000))   # C0-C9999
    return {k: "上書計算" if k in kept else "計算" for k in written & kept | always}


def calculators(form_id, all_files, besides=()):
    """The calculation classes of a form that no file name tells (FormName "C20000": CorporateForm20000Calculator), but those besides."""
    return "\n".join(read(f) for f in all_files if f not in besides and re.search(r'FormName\s*\{\s*get\s*\{\s*return\s*"%s"' % form_id, read(f)))


def cleared(fid, all_files):
    """The form's typed fields that a conversion clears (D.DeleteValue), named whole or with the form's number in a
    placeholder (ConvertChukan: $"HSINS{i}_T_1_1_14", ConvertSyusei: string.Format("HSINS{0}_T_1_1_2", i))."""
    return set(fid + m for f in all_files for m in re.findall(
        r'DeleteValue\((?:string\.Format\()?\$?"%s\{\w+\}(_T_\d+(?:_\d+)*)"' % fid[:5], read(f))) if fid[5].isdigit() else set()


@functools.lru_cache(maxsize=None)
def converted(fid, all_files):
    """What the conversions (ConvertKurikoshi*, ConvertChukan*, ConvertSyusei, ConvertYotei, ConvertOpen) do with the form's single
    fields: (those they carry, read or lock: D["<field>"].SS = .., .S, .A = .., LockFields(D, "<fid>_T_a_b_", Range(1, 16)), over their
    loops too; those they only clear: D.DeleteValue, DeleteValues(D, "<fid>_T_a_b_", n ..); the text ones: a date's era, the field
    before the year they fill from the return's (D["H12100_T_1_1_93"].SS = D["X_JIGYONENDOFROMyy"].S: T_1_1_92), and the fields they
    carry from a text one (T_1_1_82 from T_1_1_92 ...)). A field they drop (D.DeleteField: an earlier edition's) is none of them."""
    name, carried, clear, carries, text, filled, dropped = r'"(%s_T_\d+_\d+_\d+)"' % fid, set(), set(), [], set(), set(), set()
    for f in all_files:
        if not os.path.basename(f).startswith("Convert") or '"%s_T_' % fid not in read(f):
            continue
        t = read(f)
        rest = re.sub(r'\bDelete(?:Value|Field)\(\s*"[^"]*"\s*\)', "", t)
        carried |= set(re.findall(name, re.sub(r'\bDeleteValues\([^;]*\)\s*;', "", rest)))
        clear |= set(re.findall(r'\bDeleteValue\(\s*%s\s*\)' % name, t))
        dropped |= set(re.findall(r'\bDeleteField\(\s*%s\s*\)' % name, t))
        for call, prefix, nums in re.findall(r'\b(LockFields|DeleteValues)\(\s*\w+\s*,\s*"(%s_T_\d+_\d+_)"\s*,([^;]*)\)\s*;' % fid, t):
            ks = [k for a, b in re.findall(r'Range\(\s*(\d+)\s*,\s*(\d+)\s*\)', nums) for k in range(int(a), int(b) + 1)]
            (carried if call == "LockFields" else clear).update(prefix + str(k) for k in ks + re.findall(r'\b\d+\b', re.sub(r'Range\([^)]*\)', "", nums)))
        looped = looped_names(t)
        carried |= set(n for _, n, _, _ in looped if n.startswith(fid + "_"))
        at = sorted(set(p for p, _, _, _ in looped))
        for p, q in zip(at, at[1:]):   # D[Format(..)].SS = D[Format(..)].S over a loop: (field, the field it is carried from)
            dest, src = [n for x, n, a, s in looped if x == p and a == "SS" and s], [n for x, n, a, s in looped if x == q and a == "S" and not s]
            if dest and len(dest) == len(src) and ";" not in t[p:q]:
                carries += zip(dest, src)
        carries += re.findall(r'%s\s*\]\s*\.\s*SS\s*=\s*\w+\s*\[\s*(?:\(object\)\s*)?%s\s*\]\s*\.\s*S\s*;' % (name, name), t)
        text |= set("%s_%d" % (m.group(1).rsplit("_", 1)[0], int(m.group(1).rsplit("_", 1)[1]) - 1) for m in re.finditer(
            r'%s\s*\]\s*\.\s*SS\s*=\s*\w+\s*\[\s*(?:\(object\)\s*)?"X_\w+yy"\s*\]\s*\.\s*S\b' % name, t))
        filled |= set(re.findall(r'%s\s*\]\s*\.\s*SS\s*=\s*\w+\s*\[\s*(?:\(object\)\s*)?"X_' % name, t))
    text = text & carried - filled   # a field they name, not itself filled from the return's (K01000_T_2_1_3, the day before T_2_1_4)
    while set(d for d, s in carries if s in text) - text:
        text |= set(d for d, s in carries if s in text)
    return carried - dropped, clear - carried - dropped, text


def era_dates(calc, fid):
    """The year, month and day of the dates whose era number the form's calculation works out: the three fields after the era
    number but its era text (K01000_T_1_1_26 = GengoNo(T_1_1_65): 27-29, H17205_T_5_1_{1 + 5 * pY} = GengoNo(T_5_1_{2 + 5 * pY}):
    3-5 and 8-10), or from it where it is 令和 (5) once the year is typed (HKANPU_T_1_1_1 = T_1_1_2 != 0 ? 5 : 0: 2-4)."""
    looped = looped_names(calc)
    name = r'"(%s_T_\d+_\d+_\d+)"|(?:[Ss]tring\.)?[Ff]ormat\(\s*"(%s_T_[\d_]*\{0\})"[^\]]*' % (fid, fid)
    def fields(m, g):   # the names of the literal or the format at group g
        return [m.group(g)] if m.group(g) else [n for p, n, _, _ in looped if p == m.start(g + 1)]
    dates = set()
    for m in re.finditer(r'\[\s*(?:%s)\s*\]\s*\.\s*[CI]\s*=\s*(?:[\w.]*GengoNo\(\s*\w+\s*\[\s*(?:%s)\s*\]\s*\.\s*S\s*\)|\(?\s*\w+\s*\['
                         r'\s*(?:%s)\s*\]\s*\.\s*I\s*!=\s*0\s*\)?\s*\?\s*5\s*:\s*0\s*;)' % (name, name, name), calc):
        for era, given in zip(fields(m, 1), fields(m, 3) if m.group(3) or m.group(4) else [None] * len(fields(m, 1))):
            group, n = era.rsplit("_", 1)
            dates |= set("%s_%d" % (group, k) for k in [k for k in range(int(n) + 1, int(n) + 5) if "%s_%d" % (group, k) != given][:3])
    return dates


READ = set()   # the fields some file reads (D["<field>"].C ... not followed by an assignment)
READ_FIELD = r'"(%s)"\s*\]\s*\.\s*(?:C|I|D|S|SS|SC|ESS)\b(?!\s*=(?!=))'


def unread(fields, code, all_files):
    """Of the fields, those that no code reads, only the calculation writes (era numbers, codes and flags that only
    the print needs: 申請書's T_1_1_13 = GengoNo(T_1_1_24), T_3_1_17 the account's code)."""
    if not READ:
        READ.update(m for f in all_files for m in re.findall(READ_FIELD % r"\w+", read(f)))
    return [f for f in fields if f not in READ and not re.search(READ_FIELD % f, code)]


INPUTS, TEXT_READ = set(), set()
WRITE_FIELD = r'"(%s)"\s*\]\s*\.\s*(?:C|I|D|B|S|SS|SC|ESS)\s*=(?!=)'


def input_fields(all_files):
    """The fields that a calculation, print or transmission reads (code that is no conversion nor the debug view) and that
    no code but a conversion writes (nor a dialog that sets the fields it names through a name it holds: the options of
    Dialog_H01010Syori): 納付書（共通情報）'s 納期限 NKYOTU_T_1_1_4-7, read by Dialog_NoufushoDenso."""
    if not INPUTS:
        kept = [(os.path.basename(f), read(f)) for f in all_files if not os.path.basename(f).startswith(("Convert", "FormDebug"))]
        set_by = set(m for name, t in kept if name.startswith("Dialog_") and re.search(
                     r'\[\s*[A-Za-z_][\w.]*(?:\[\w+\])?\s*\]\s*\.\s*(?:C|I|D|B|S|SS|SC|ESS)\s*=(?!=)', t)
                     for m in re.findall(r'"(\w+_T_[\d_]+)"', t))
        INPUTS.update(set(m for _, t in kept for m in re.findall(READ_FIELD % r"\w+_T_\w+", t)) - set_by -
                      set(m for _, t in kept for m in re.findall(WRITE_FIELD % r"\w+", t)))
    return INPUTS


def read_as_text(all_files):
    """The single fields the code reads as text: put through a string method (.Trim() ..), compared with a text literal or
    handed to a string parameter of the code's methods (Dialog_NoufushoDenso's CheckConv(string ..): 納付書（共通情報）'s
    法人名 NKYOTU_T_2_1_4 into the transmission record's character field)."""
    if not TEXT_READ:
        texts = [read(f) for f in all_files]
        strings = set((m.group(1), i) for t in texts for m in re.finditer(
            r'\b(?:public|private|protected|internal|static)\s[^;(){}=]*?(\w+)\s*\(([^()]*)\)\s*\{', t)
            for i, a in enumerate(m.group(2).split(",")) if re.match(r"\s*(?:this\s+)?string\s", a))
        for t in texts:
            for m in re.finditer(r'"(\w+_T_[\d_]+)"\s*\]\s*\.\s*S\b(?!\s*=(?!=))', t):
                text = re.match(r'\s*(?:\.\s*(?:Trim\w*|Substring|Replace|Pad\w+|Equals|StartsWith|EndsWith|IndexOf|Split)\b|'
                                r'[!=]=\s*"(?=[^"\n]*[^\d"\n])[^"\n]*")', t[m.end():])
                depth, i, nth = 0, t.rindex("[", 0, m.start()), 0   # the call it is an argument of: name(.., (a ? b : <field>), ..)
                while not text and i > 0 and t[i - 1] not in ";{}" and depth >= 0:
                    i -= 1
                    depth += {")": 1, "]": 1, "(": -1, "[": -1}.get(t[i], 0)
                    nth += t[i] == "," and depth == 0
                    call = re.search(r"(\w+)\s*$", t[:i]) if depth < 0 and t[i] == "(" else None
                    if depth < 0 and t[i] == "(" and not call:   # a bracket of its own: the argument goes on outside it
                        depth, nth = 0, 0
                    text = call and (call.group(1), nth) in strings
                if text:
                    TEXT_READ.add(m.group(1))
    return TEXT_READ


def unroll(text):
    """Writes the designer's loops over numbered keys out as one GetObject per key."""
    def expand(m):
        end = int(m.group(3)) + (1 if m.group(2) == "<=" else 0)
        typ = re.search(r'\(\s*([\w.:]+)\s*\)\s*\(?\s*\w+\.GetObject', m.group(4)).group(1)
        key = re.search(r'"(\w+\.\w+)"', m.group(4)).group(1)
        return " ".join('((%s)(resources.GetObject("%s%s")))' % (typ, key, i or "") for i in range(int(m.group(1)), end))
    return LOOP.sub(expand, text)


@functools.lru_cache(maxsize=None)   # the sources are read again by every screen
def read(path):
    """The source, a name given through a format of no argument (string.Format("C06230_T_1_9_101")) written as the literal."""
    with open(path, encoding="utf-8-sig", errors="replace") as f:
        return re.sub(r'\b(?:[Ss]tring\.)?Format\(\s*("[A-Z][A-Z0-9]{5}_[TD]_[\dC_]+")\s*\)', r'\1', f.read())


def calculating(f):
    """A calculation's file: Calculate<ID>, or a calculation of another name (EnterpriseTaxCalculator : ICalculate for C10000)."""
    return os.path.basename(f).startswith("Calculate") or re.search(r'\bclass\s+\w+\s*:[^{]*\bICalculate\b', read(f)) is not None


def schema_tables(path):
    """{table: {column number: xs type}} of the blank return's schema."""
    tables = {}
    for name, body in re.findall(r'<xs:element name="(\w+)">\s*<xs:complexType>\s*<xs:sequence>(.*?)</xs:sequence>', read(path), re.S):
        tables[name] = {int(k): t for k, t in re.findall(r'name="C(\d+)" type="xs:(\w+)"', body)}
    return tables


def num_key(field):   # a dialog's fields A1, B1, C1 (DC6000_T_0_0_A1): a line of its columns A, B, C
    return [int(x) for x in re.findall(r"\d+", field.split("_", 1)[1])], field


def own_rounding(k, rhs):
    """Whether a write of column k puts back only its own value, rounded (row["C203"] = Utility.RoundDown((decimal)row["C203"], 2)):
    no writer of a typed figure."""
    return bool(re.match(r'\s*[\w.]*Round\w*\(', rhs)) and set(re.findall(r'\[\s*"C(\d{1,4})"\s*\]', rhs)) == {k}


@functools.lru_cache(maxsize=None)
def text_inputs(all_files):
    """{(table, column): the columns written from it} of the columns the code reads as text (row["Ck"].ToString(),
    (string)row["Ck"]) and no code writes, then the (table, column) written, those named and those written by code other than a
    conversion or the column's own rounding (row["C203"] = Utility.RoundDown((decimal)row["C203"], 2)): a row is of the table its
    variable last took (row = Tables["H060103"].Rows[i]), else of the one table its method names; a write to a row of no
    table found counts for the tables of its file's form."""
    cell = r'(\w+)\s*(?:\[[^\]"\[]*\]\s*)*\[\s*"C(\d{1,4})"\s*\]'
    written, read_text, derived, used, computed = set(), set(), {}, set(), set()
    for f in all_files:
        own = re.match(r"(?:Calculate|Print|Table_|Dialog_|Convert)([A-Z][A-Z0-9]{5})", os.path.basename(f))
        for part in chunks(read(f)):
            names = dict(re.findall(r'\bstring\s+(\w+)\s*=\s*"([A-Z][A-Z0-9]{5}\d)"\s*;', part))
            def tables_in(expr):   # Tables["H060103"], Tables[T] (string T = "H060231"), Tables[FormName + "1"]
                return set(re.findall(r'Tables\[\s*@?"([A-Z][A-Z0-9]{5}\d)"\s*\]', expr)) | set(
                    names[v] for v in re.findall(r'Tables\[\s*(\w+)\s*\]', expr) if v in names) | set(
                    own.group(1) + n for n in re.findall(r'Tables\[\s*[\w.]+\s*\+\s*"(\d)"\s*\]', expr) if own)
            named, binds = tables_in(part), []
            def owner(var, pos, writing=False):
                held = [t for p, v, t in binds if v == var and p < pos]
                return held[-1] if held and held[-1] else named if len(named) == 1 or writing else set()
            for m in re.finditer(r'\b(\w+)\s*=(?!=)\s*([^;]*);|foreach\s*\(\s*[\w.\[\]]+\s+(\w+)\s+in\s+([^\n]*)', part):
                lead = re.match(r'\s*(?:\(\s*[\w.]+\s*\)\s*)?(\w+)', m.group(2) or m.group(4))   # rows[i], (DataRow)list[i]
                binds.append((m.start(), m.group(1) or m.group(3),
                              tables_in(m.group(2) or m.group(4)) or (owner(lead.group(1), m.start()) if lead else set())))
            for m in re.finditer(cell, part):
                used |= set((t, int(m.group(2))) for t in owner(m.group(1), m.start(), True) or ({own.group(1) + "*"} if own else set()))
            for m in re.finditer(cell + r'\s*\.\s*ToString\(|\(\s*string\s*\)\s*\(?\s*' + cell, part):
                read_text |= set((t, int(m.group(2) or m.group(4))) for t in owner(m.group(1) or m.group(3), m.start()))
            for m in re.finditer(cell + r'\s*=(?!=)\s*([^;]*);', part):
                ts = owner(m.group(1), m.start(), True) or ({own.group(1) + "*"} if own else set())
                written |= set((t, int(m.group(2))) for t in ts)
                if not os.path.basename(f).startswith("Convert") and not own_rounding(m.group(2), m.group(3)):
                    computed |= set((t, int(m.group(2))) for t in ts)
                for r in re.finditer(cell, m.group(3)):
                    for t in ts & owner(r.group(1), m.start()):
                        derived.setdefault((t, int(r.group(2))), set()).add(int(m.group(2)))
    return {c: derived.get(c, set()) for c in read_text if c not in written and (c[0][:6] + "*", c[1]) not in written}, written, used, computed


@functools.lru_cache(maxsize=None)
def handed_reads(all_files, table):
    """The columns read from the table's rows that a loop over it (foreach (DataRow rowPref in Tables["C060001"]..., or in an
    array of its rows) hands on to a method taking the row under the loop's name (TranscribeFromPref(D, DataRow rowPref))."""
    cols = set()
    for f in all_files:
        text = read(f)
        bound = re.findall(r'(\w+)\s*=\s*[^;]*?Tables\[\s*"([A-Z][A-Z0-9]{5}\d)"\s*\]', text)
        took = set(v for v, t in bound if t == table) - set(v for v, t in bound if t != table)
        loops = set(v for v, a, e in re.findall(r'foreach\s*\(\s*DataRow\s+(\w+)\s+in\s+(\w+)([^\n]*)', text)
                    if a in took or '"%s"' % table in e)
        for part in chunks(text):
            for v in loops:
                if re.match(r'[^{;]*\(\s*[^{;]*\bDataRow\s+%s\s*[,)]' % v, part):
                    cols |= set(int(k) for k in re.findall(r'\b%s\s*\[\s*"C(\d{1,4})"\s*\](?!\s*=[^=])' % v, part))
    return cols


def with_text_inputs(cols, n, table, column_types, all_files, code):
    """A list of n cells whose columns (cols, in the order they take cells) miss a text input of its table that its form's
    code reads (xs:string, read as text, never written: 別表六（一）'s era H060103.C10, CalculateH06010) takes it in place
    of the columns written from it (C3), else of its last."""
    inputs = {k: w for (t, k), w in text_inputs(tuple(all_files))[0].items() if t == table and (column_types or {}).get(k) == "string"
              and re.search(r'\[\s*"C%d"\s*\]' % k, code)}
    missing = sorted(set(inputs) - set(cols[:n]))
    derived = set().union(*[inputs[k] for k in missing]) - set(inputs)
    return missing + [k for k in cols if k not in missing and k not in derived] + [k for k in cols if k in derived] if missing else cols


def geometry(text, ctrl):
    """A control's location, size and its other sizes (value), written in decimal or hex (0x3c0: Table_H12100)."""
    def grab(prop, default):
        m = re.search(r"this\.%s\.%s = new (?:System\.Drawing\.)?(?:Size|Point)\((0x[\da-fA-F]+|\d+), (0x[\da-fA-F]+|\d+)\)" % (ctrl, prop), text)
        return (int(m.group(1), 0), int(m.group(2), 0)) if m else default
    def value(prop, default):
        m = re.search(r"this\.%s\.%s = (0x[\da-fA-F]+|\d+);" % (ctrl, prop), text)
        return int(m.group(1), 0) if m else default
    return grab("Location", (0, 0)), grab("Size", (700, 300)), value


def layout(n, width, height, one_line=False):
    """Places n cells in lines inside width x height; returns (x, y, w, h) of each."""
    if n == 0:
        return []
    lines = 1 if one_line else max(1, height // (CELL_H + GAP))
    per_line = max(1, math.ceil(n / lines))
    w = max(40, min(200, width // per_line - GAP))
    # a list's one line of more cells than its width holds at 50 px (the tax lists, 第六号様式（一覧入力）, 第二十号様式)
    # gets cells wide enough for an amount (999,999,999) and scrolls along
    if one_line and w < 50:
        w = 80
    return [((i % per_line) * (w + GAP) + 1, (i // per_line) * (CELL_H + GAP) + 1, w, CELL_H) for i in range(n)]


def tab_pages(text, own, screen, fid, all_files):
    """A tab screen's pages: ({Row on a page: page index}, {section: page index}), the sections as FormMain.FieldJump.cs's jump to
    a field of the screen opens them (case "1": case "2": tab[0] = 0 ...), else as the screen's own page change moves
    (tabControl1_SelectedIndexChanged, case n: MoveFieldNo("<fid>_T_<section>_..."): page n holds its section up to the
    next page's); None where neither is there. A section of no page stays off the pages."""
    pages = re.findall(r'this\.tabControl\d*\.Controls\.Add\(this\.(\w+)\)', text)
    rows = {c: i for i, p in enumerate(pages) for c in re.findall(r'this\.%s\.Controls\.Add\(this\.(\w+)\)' % p, text)}
    jump = "".join(read(f) for f in all_files if os.path.basename(f) == "FormMain.FieldJump.cs")
    m = re.search(r'case "%s":((?:(?!\bcase "[A-Z]).)*?Split\(\'_\'\)\[2\](?:(?!\bcase "[A-Z]).)*?)\.SelectedIndex\s*=' % screen, jump, re.S)
    sections = {int(s): int(n) for cases, n in re.findall(r'((?:case "\d+":\s*)+)\w+\[0\]\s*=\s*(\d+)', m.group(1))
                for s in re.findall(r'"(\d+)"', cases)} if m else {}
    body = re.search(r'void tabControl1_SelectedIndexChanged\b(.*?)\n\s*(?:public|private|protected)\b', own, re.S)
    if body and not sections:
        starts = {}
        for n, part in re.findall(r'case (\d+):(.*?)(?=case \d+:|$)', body.group(1), re.S):
            s = re.search(r'MoveFieldNo\(\s*"%s_T_(\d+)_' % fid, part)
            if s:
                starts.setdefault(int(n), int(s.group(1)))
        ends = sorted(starts.values())[1:] + [max(starts.values() or [0]) + 1]
        sections = {s: n for n, first in starts.items() for s in range(first, min(e for e in ends if e > first))}
    return (rows, sections) if pages and sections else None


def built_names(text, fid, form_id="id_"):
    """The single fields of fid whose names the code builds over its loops' bounds: "<fid>_T_" + Convert.ToString(6 + i)
    + "_1_2" (CalculateKZTMP2) and string.Format("{0}_T_6_{1}_{2}", id_, i, j) (PrintKZTMP1, {0} the form's ID), each
    written out as a literal with what follows it (D["<fid>_T_6_1_2"].S = ..), for the readers of literal fields."""
    loops = [(m.start(), m.group(1), range(int(m.group(2)), int(m.group(4)) + (m.group(3) == "<=")))
             for m in re.finditer(r'for\s*\(\s*int\s+(\w+)\s*=\s*(\d+)\s*;\s*\1\s*(<=?)\s*(\d+)\s*;', text)]
    def over(pos, exprs):   # every set of values of the expressions over the loops before pos
        bound = {v: r for p, v, r in loops if p < pos}
        names = sorted(set(n for e in exprs for n in re.findall(r"[A-Za-z_]\w*", e)))
        if any(n not in bound for n in names):
            return []
        out = [{}]
        for n in names:
            out = [dict(o, **{n: v}) for o in out for v in bound[n]]
        return [[str(eval(e, {}, o)) for e in exprs] for o in out]
    out = []
    use = r'\s*\]\s*\.(\w+)\s*(=(?!=))?'
    for m in re.finditer(r'"(%s_T_)"\s*\+\s*(?:Convert\.ToString)?\(([\w\s+*-]+)\)\s*\+\s*"(_\d+_\d+)"%s' % (fid, use), text):
        out += ['"%s%s%s"].%s%s x;\n' % (m.group(1), v[0], m.group(3), m.group(4), m.group(5) or "") for v in over(m.start(), [m.group(2)])]
    for m in re.finditer(r'[Ff]ormat\(\s*"\{0\}(_T_[\d_{}]+)"\s*,\s*%s\s*((?:,\s*\w+\s*)*)\)%s' % (form_id, use), text):
        args = re.findall(r"\w+", m.group(2))
        out += ['"%s%s"].%s%s x;\n' % (fid, re.sub(r"\{(\d)\}", lambda k: v[int(k.group(1)) - 1], m.group(1)), m.group(3), m.group(4) or "")
                for v in over(m.start(), args)]
    return "".join(out)


def loop_end(text, i):
    """The end of the statement a for header (ending at i) governs: its { } block, else its one statement (a for in it too)."""
    i += len(re.match(r'(?:\s|//[^\n]*)*', text[i:]).group(0))
    if text[i:i + 1] == "{":
        return closing(text, i)
    inner = re.match(r'(?:for|foreach|while|if)\s*\(', text[i:])
    return loop_end(text, closing(text, i + inner.end() - 1)) if inner else text.find(";", i) + 1


@functools.lru_cache(maxsize=None)
def looped_names(text):
    """[(position, field, accessor, assigned)] of the single fields whose names the code builds inside for loops (nested too)
    over their literal bounds: string.Format("C06120_T_1_{0}_{1}", 3 + i * 3, 1 + j) (CalculateC06120's 区分 words), a format
    held in a variable (string prefix_34 = "C07200_T_2_1_{0}"; string.Format(prefix_34, 13 + 10 * i): CalculateC07200's dates),
    "H06250_T_2_1_" + (101 + 4 * i).ToString(), and a name held in a variable (fieldname = string.Format(..); D[fieldname].C = ..);
    a name whose values are no numbers of the loops around it (or constants: string.Format("C06230_T_1_2_{0}", 11)) is left out,
    and so are the values its loop skips before it (switch (j - ((j / 10) * 10)) { case 1: case 6: continue; }: ConvertKurikoshiHIREN's
    別表十二（十） periods leave T_1_1_6 + 10k out)."""
    loops = [(m.group(1), range(int(m.group(2)), int(m.group(4)) + (m.group(3) == "<=")), m.start(), loop_end(text, m.end()))
             for m in re.finditer(r'\bfor\s*\(\s*int\s+(\w+)\s*=\s*(\d+)\s*;\s*\1\s*(<=?)\s*(\d+)\s*;[^;)]*\)', text)]
    skips = [(m.start(), m.group(1).replace("/", "//"), set(int(k) for k in re.findall(r'\d+', m.group(2)))) for m in re.finditer(
        r'\bswitch\s*\(([\w\s+*/()-]+)\)\s*\{((?:\s*case\s+\d+\s*:)+)\s*continue\s*;\s*\}', text)]
    built = [(m.start(1), m.group(1), re.split(r'\{\d\}', m.group(1)), m.end() - 1) for m in re.finditer(
        r'Format\(\s*"([A-Z][A-Z0-9]{5}_T_[\d_]*\{[\d{}_]*)"\s*,', text)] + [(m.start(1), m.group(1), [m.group(1), m.group(3) or ""], m.end(2)) for m in re.finditer(
        r'"([A-Z][A-Z0-9]{5}_T_[\d_]*_)"\s*\+\s*(?:(?:System\.)?Convert\.ToString)?(\([\w\s+*-]+\)(?:\.ToString\(\))?|\w+)(?:\s*\+\s*"([\d_]+)")?', text)] + [(m.start(1), f, re.split(r'\{\d\}', f), m.end() - 1) for v, f in re.findall(   # a format held in a variable (prefix_34)
        r'\bstring\s+(\w+)\s*=\s*"([A-Z][A-Z0-9]{5}_T_[\d_]*\{[\d{}_]*)"\s*;', text) for m in re.finditer(r'Format\(\s*(%s)\s*,' % v, text)]
    out = []
    for pos, name, parts, j in built:
        if name.endswith("_"):   # "<field>_" + (expr)
            exprs = [re.sub(r'\.ToString\(\)$|^\s*(?:System\.)?Convert\.ToString', '', text[text.index("+", pos + len(name)) + 1:j]).strip()]
            end = text.index('"', j) + len(parts[1]) + 2 if parts[1] else j
        else:   # Format("..{0}..{1}..", a, b)
            end = closing(text, text.rindex("(", 0, pos))
            exprs = [e for e in re.split(r',(?![^()]*\))', text[j + 1:end - 1])]
        around = [(v, r) for v, r, a, b in loops if a < pos < b]
        bound = dict(around)
        if len(exprs) != len(parts) - 1 or not re.search(r'[A-Za-z_]', "".join(exprs)) or any(not re.fullmatch(r'[\w\s+*()-]+', e) or set(re.findall(r'[A-Za-z_]\w*', e)) - set(bound) for e in exprs):
            continue
        use = re.match(r'\s*\]\s*\.\s*(\w+)\s*(=(?!=))?', text[end:])
        var = re.search(r'\b(\w+)\s*=\s*(?:string\.|String\.)?$', text[:text.rindex('"' if name.endswith("_") else "Format", 0, pos)])
        uses = [use] if use else [u for u in re.finditer(r'\[\s*%s\s*\]\s*\.\s*(\w+)\s*(=(?!=))?' % var.group(1), text[end:min(b for v, r, a, b in loops if a < pos < b)])] if var and around else []
        values = [{}]
        for v, r in around:
            values = [dict(o, **{v: k}) for o in values for k in r]
        skip = [(e, ks) for p, e, ks in skips if max(a for v, r, a, b in loops if a < pos < b) < p < pos and not set(re.findall(r'[A-Za-z_]\w*', e)) - set(bound)]
        for o in [o for o in values if not any(eval(e, {}, o) in ks for e, ks in skip)]:
            field = parts[0] + "".join(str(eval(e, {}, o)) + p for e, p in zip(exprs, parts[1:]))
            out += [(pos, field, u.group(1), bool(u.group(2))) for u in uses]
    return out


def looped_fields(related, files, all_files, fid):
    """The fields of fid that the code builds in loops (looped_names), written out as literals with their use ("<field>"].S x;):
    (of the form's own code, its print class and screens; of its calculations, also those that no file name tells
    (calculators); the fields another form's code reads so and no code writes, a conversion and the debug view aside: H06090's
    dates of CalculateH06580), not those whose names the screen's own code builds (a list's rows: GetRowFieldNoH05010)."""
    calc = set(f for f in all_files if re.search(r'FormName\s*\{\s*get\s*\{\s*return\s*"%s"' % fid, read(f)))
    own = [re.compile(re.sub(r'\\\{\d\\\}', r'\\d+', re.escape(n)) + "$") for f in files for n in re.findall(r'[Ff]ormat\(\s*"(%s_T_[\d_{}]+)"' % fid, read(f))]
    def literal(files, wanted=lambda f, a, s: True):
        return "".join('"%s"].%s%s x;\n' % (f, a, "=" if s else "") for p in files for _, f, a, s in looped_names(read(p))
                       if f.startswith(fid + "_") and wanted(f, a, s) and not any(o.match(f) for o in own))
    kept = set(f for f in all_files if not os.path.basename(f).startswith(("Convert", "FormDebug")))
    written = set(f for p in kept for _, f, a, s in looped_names(read(p)) if s)
    calc_files = set(f for f in related if calculating(f)) | calc
    return literal(set(related) - calc_files), literal(calc_files) + literal(kept - set(related) - calc, lambda f, a, s: not s and f not in written)


def built_fields(related, all_files, screen, fid):
    """The fields a tab screen's code builds (built_names): (of its print class, the one PrintHojin.Load makes for the
    screen's ID, and its own non-calculating code; of its Calculate class)."""
    load = "".join(read(f) for f in all_files if os.path.basename(f) == "PrintHojin.cs")
    printer = re.search(r'case "%s":\s*(?:case "\w+":\s*)*return new (\w+)\(' % screen, load)
    printing = set(f for f in all_files if printer and os.path.basename(f) == printer.group(1) + ".cs")
    shown = "".join(built_names(read(f), fid) for f in set(related) | printing if not calculating(f))
    return shown, "".join(built_names(read(f), fid) for f in related if calculating(f))


def helper_rows(own, related, fid):
    """The fields of the rows that a screen's own helper builds for each row from its START_INDEX to its END_INDEX (Table_H05010's
    GetRowFieldNoH05010(int rowIndex_): String.Format("H05010_T_3_1_{0}", rowIndex_ + 1), String.Format("H05010_T_3_2_{0}", rowIndex_
    + number), int number = rowIndex_ < 2 ? 3 : 4), with those its calculation builds of the same names over its loops (T_3_5_1-24),
    written out as literals for the readers of literal fields: text where some code of the form reads the name as text (.S), computed
    where the calculation writes it (D[string.Format("H05010_T_3_5_{0}", i)].C = ..). (shown, calc, the names of those columns numbered
    past the last row's, no row of the screen: the print's 次葉合計 H05010_T_3_2_999)."""
    m = re.search(r'static\s+string\s*\[\s*\]\s+GetRowFieldNo%s\s*\(\s*int\s+(\w+)\s*\)\s*\{' % fid, own, re.I)
    body = own[m.end():closing(own, m.end() - 1)] if m else ""
    bounds = re.search(r'if\s*\(\s*{0}\s*>=\s*(\w+)\s*&&\s*{0}\s*<=\s*(\w+)\s*\)'.format(m.group(1)), body) if m else None
    if not bounds:
        return "", "", "(?!)"
    const = dict(re.findall(r'\bconst\s+int\s+(\w+)\s*=\s*(\d+)\s*;', own))
    ints = [(v, re.sub(r'(.+?)\?(.+?):(.+)', r'(\2 if \1 else \3)', e)) for v, e in re.findall(r'\bint\s+(\w+)\s*=\s*([^;]+);', body)]
    names = {}
    for r in range(int(const.get(bounds.group(1), bounds.group(1))), int(const.get(bounds.group(2), bounds.group(2))) + 1):
        env = {m.group(1): r}
        for v, e in ints:
            env[v] = eval(e, {}, env)
        for prefix, e in re.findall(r'[Ff]ormat\(\s*"(%s_T_\d+_\d+_)\{0\}"\s*,\s*([^()]*)\)' % fid, body):
            names.setdefault(prefix, set()).add(int(eval(e, {}, env)))
    code = "\n".join(read(f) for f in related)
    calc = "\n".join(read(f) for f in related if calculating(f))
    shown, written, past = "", "", []
    for prefix in names:
        use = r'[Ff]ormat\(\s*"%s\{0\}"\s*,\s*([^;\]]*?)\s*\)\s*\]\s*\.\s*' % prefix
        # over the calculation's loops (for (int i = 1; i <= 24; i++)): looped_names
        names[prefix] |= set(int(f[len(prefix):]) for _, f, a, s in looped_names(calc) if re.fullmatch(re.escape(prefix) + r'\d+', f))
        text = re.search(use + r'(?:S|SS|SC|ESS)\b(?!\s*=(?!=))', code)
        shown += "".join('"%s%d"].%s x;\n' % (prefix, n, "S" if text else "C") for n in sorted(names[prefix]))
        written += "".join('"%s%d"].C = x;\n' % (prefix, n) for n in sorted(names[prefix]) if re.search(use + r'(?:C|S|SS)\s*=(?!=)', calc))
        past += [prefix + n for n in re.findall(r'"%s(\d+)"' % prefix, code) if int(n) > max(names[prefix])]
    return shown, written, '"(?:%s)"' % "|".join(past) if past else "(?!)"


def built_columns(text):
    """The columns a calculation names by building them ("C" + (301 + i), string.Format("C{0}", 261 + offset + k)) over its
    loops' bounds (for, foreach over an int array) and the values its calls hand a method's int parameter
    (CalculateDetailBlock(dr, block * 200)): (read, written), written where it puts into the built column, or into the
    variable that holds it (dr[col] = ..)."""
    arrays = dict(re.findall(r'\b(\w+)\s*=\s*new\s+int\s*\[\s*\]\s*\{([\d\s,]+)\}', text))   # list = new int[] {5, 6 ..}
    loops = sorted([(m.start(), m.group(1), list(range(int(m.group(2)), int(m.group(4)) + (m.group(3) == "<="))))
                    for m in re.finditer(r'for\s*\(\s*int\s+(\w+)\s*=\s*(\d+)\s*;\s*\1\s*(<=?)\s*(\d+)\s*;', text)] + [
        (m.start(), m.group(1), [int(x) for x in (m.group(2) or arrays.get(m.group(3), "")).split(",") if x.strip()])
        for m in re.finditer(r'foreach\s*\(\s*int\s+(\w+)\s+in\s+(?:new\s+int\s*\[\s*\]\s*\{([\d\s,]+)\}|(\w+))\s*\)', text)])
    def over(pos, expr, params={}):   # the values of expr over the loops before pos and the parameters
        bound = dict(params, **{v: r for p, v, r in loops if p < pos})
        names = sorted(set(re.findall(r"[A-Za-z_]\w*", expr)))
        if any(n not in bound for n in names):
            return set()
        out = [{}]
        for n in names:
            out = [dict(o, **{n: v}) for o in out for v in bound[n]]
        return set(eval(expr, {}, o) for o in out)
    params = {}
    for m in re.finditer(r'\bvoid\s+(\w+)\s*\([^)]*\bint\s+(\w+)\s*\)', text):
        params.setdefault(m.start(), {})[m.group(2)] = sorted(set().union(*[over(c.start(), c.group(1)) for c in re.finditer(
            r'\b%s\s*\([^;()]*,\s*([\w\s+*]+)\)\s*;' % m.group(1), text)] or [set()]))
    read_, written = set(), set()
    for m in re.finditer(r'(?:"C"\s*\+\s*(?:Convert\.ToString)?\(|[Ff]ormat\(\s*"C\{0\}"\s*,)\s*((?:[\w\s+*\-]|\([\w\s+*\-]*\))+?)\)\s*(\]\s*=(?!=)|;)?', text):
        ks = over(m.start(), m.group(1), dict(*[v for p, v in sorted(params.items()) if p < m.start()][-1:]))
        var = re.search(r'\b(\w+)\s*=\s*[\w.]*$', text[:m.start()]) if m.group(2) == ";" else None
        put = m.group(2) and m.group(2) != ";" or var and re.search(r'\[\s*%s\s*\]\s*=(?!=)' % var.group(1), text[m.end():])
        (written if put else read_).update(ks)
    return read_ - written, written


def record_pages(own, screen, tables, schema, all_files):
    """The columns of a record screen's (FormMDIWithDgv) lists that show another form's table (_tableName: 別表十七（三の七）付表二's
    H173101 of H17310), or its own form's table whose records another screen shows too (別表十七（三の九）'s H173151: the columns below
    the thousand that one's code lists): ({list: [column]}, {computed field}), the columns that the table's calculation, the screen's print class
    and its code name (in brackets, or listed: 別表十七（三の十）'s dates, from the thousand of the first), and those the calculation
    builds and reads, its inputs first, then those the calculation writes (computed); of lists that the screen's code moves
    into (MoveFieldNo(this.rowList2, "H17100_D_1_C201"): 別表十七（一）次葉's tabs), each the block from there to the next list's,
    with the columns the calculation builds there (built_columns)."""
    load = "".join(read(f) for f in all_files if os.path.basename(f) == "PrintHojin.cs")
    printer = re.search(r'case "%s":\s*(?:case "\w+":\s*)*return new (\w+)\(' % screen, load)
    printing = "".join(re.split(r'\n\s*public\s+class\s', t[m.start():])[0] for f in all_files for t in [read(f)]
                       for m in [re.search(r'\bclass %s\b' % printer.group(1), t) if printer else None] if m)
    pages, computed = {}, set()
    for ctrl, (tid, n) in tables.items():
        # the thousands from which the other record screens of the table list theirs (別表十七（三の九）'s own H173151: 三の十's C1000s)
        others = [min([int(k) for k in re.findall(r'(?<!GridColumn\()"C(\d+)"', read(f))] or [0]) // 1000 * 1000 for f in all_files
                  if os.path.basename(f).startswith("Table_") and not os.path.basename(f).startswith("Table_%s." % screen)
                  and re.search(r'_tableName\s*=\s*"%s%d"' % (tid, n), read(f))]
        if tid == screen[:6] and not others:
            continue
        calc = "".join(read(f) for f in all_files if os.path.basename(f) == "Calculate%s.cs" % tid)
        built_read, written = built_columns(calc)
        written |= set(int(k) for k in re.findall(r'\[\s*"C(\d+)"\s*\]\s*=(?!=)', calc))
        mine = set(int(k) for k in re.findall(r'(?<!GridColumn\()"C(\d+)"', own))
        named = set(int(a or b) for a, b in re.findall(r'\[\s*"C(\d+)"\s*\]|"%s_D_%d_C(\d+)"' % (tid, n), calc + printing + own)) | mine | built_read
        # and on the form's own screen, the typed ones a conversion clears (ConvertChukanHIREN: EditRows(D, "H173151", .. SetColumns(row, 0, 19);))
        named |= set(int(k) for f in all_files for m in re.finditer(r'EditRows\(\s*\w+\s*,\s*"%s%d"(.*?)\n\s*\}\s*\);' % (tid, n), read(f), re.S)
                     for a in re.findall(r'SetColumns\(\s*\w+\s*,[^,]*,([^;]*)\)\s*;', m.group(1)) for k in re.findall(r'\b\d+\b', re.sub(r'Range\([^)]*\)', '', a)) if tid == screen[:6])
        starts = {c: min([int(k) for k in re.findall(r'MoveFieldNo\(\s*(?:this\.)?%s\s*,\s*"%s_D_%d_C(\d+)"' % (c, tid, n), own)] or [0])
                  for c, t in tables.items() if t == (tid, n)}
        start = starts[ctrl] if starts[ctrl] > min(starts.values()) else min(mine or [0]) // 1000 * 1000   # from the thousand its code lists
        end = min([s for s in starts.values() if s > starts[ctrl]] + [s for s in others if s > start] + [10 ** 6])
        cols = [k for k in sorted(schema.get("%s%d" % (tid, n), {})) if start <= k < end and (k in named or len(starts) > 1 and k in written)]
        # and, for the page's cells past those, the other columns of its range that the calculation writes (別表十七（三の九）'s
        # era number C2 beside its era C3), so that no cell stands bound to nothing
        spare = [k for k in sorted(schema.get("%s%d" % (tid, n), {})) if start <= k < end and k in written and k not in cols]
        pages[ctrl] = [k for k in cols if k not in written] + [k for k in cols if k in written] + spare
        computed |= set("%s_D_%d_C%d" % (tid, n, k) for k in cols + spare if k in written)
    return pages, computed


def set_lists(all_files):
    """The single fields whose lists the program sets at the start (FormMain.Main: ListManager.SetList(D, "<field>", ..))."""
    return set(k for f in all_files if os.path.basename(f) == "FormMain.Main.cs"
               for k in re.findall(r'ListManager\.SetList\(\s*[\w.]+\s*,\s*"(\w+_T_[\d_]+)"', read(f)))


def page_fields(paged, groups, singles, fid):
    """{Row on a page of a tab screen: the fields of that page's sections, in order} (tab_pages)."""
    rows, sections = paged or ({}, {})
    on_page = {}
    for ctrl in sorted(c for c, prop in groups if prop == "Cells" and c in rows):
        on_page[ctrl] = [s for s in singles if s.startswith(fid + "_T_") and sections.get(int(s.split("_")[2])) == rows[ctrl]
                         and not any(s in f for f in on_page.values())]
    return on_page


def generate(src, cls, files, all_files, schema, out_dir=None):
    design = next(f for f in files if any(m.group(1) == cls for m in MANAGER.finditer(read(f))))
    text = unroll(read(design))
    keys = [(m.group(1).split(".")[-1], m.group(2), m.group(3), m.group(4)) for m in KEY.finditer(text)]
    own = "\n".join(read(f) for f in files)
    ids = re.findall(r'"([A-Z][A-Z0-9]{5})_[TD]_', own)
    named = set(ids)
    if not ids:
        ids = [re.sub(r"^Table_", "", cls)[:6]]
    screen = re.sub(r"^Table_", "", cls)
    # the table each list shows: (form ID, number)
    tables = {m.group(1): (m.group(2), int(m.group(3))) for m in
              re.finditer(r'(\w+)\.meisai\.DataRows\s*=.*?Tables\s*\[\s*"([A-Z][A-Z0-9]{5})(\d+)"\s*\]', own)}
    # a screen whose code names only the fields of the rows it shows, another form's (a payment slip, a list): its form is
    # the one of its name (its ID, or its first five characters: NFUKE1 of NFUKEN) whose calculation writes those rows
    forms = [m.group(1) for f in all_files if named <= set(t[0] for t in tables.values()) and os.path.basename(f).startswith("Calculate")
             for m in [re.search(r'FormName\s*\{\s*get\s*\{\s*return\s*"(%s\w)"' % screen[:5], read(f))]
             if m and any('Tables["%s%d"]' % t in read(f) for t in tables.values())]
    fid = screen[:6] if screen[:6] in ids + [t[0] for t in tables.values()] else forms[0] if forms else max(set(ids), key=ids.count)
    # a record screen (FormMDIWithDgv): _rowList and every _subRowList show the rows of the table its code names (_tableName)
    record = re.search(r'_tableName\s*=\s*"([A-Z][A-Z0-9]{5})(\d)"', own)
    subs = "".join(re.findall(r'_subRowList\s*=\s*new\s+RowList\[\]\s*\{([^}]*)\}', own))
    records = {c: (record.group(1), int(record.group(2))) for c in re.findall(r'\b_rowList\s*=\s*(?:this\.)?(\w+)\s*;', own)
               + re.findall(r'(?:this\.)?(\w+)', subs)} if record else {}
    tables.update(records)
    pages, page_computed = record_pages(own, screen, records, schema, all_files)

    def related_files(form_id):
        return set(f for f in all_files if form_id in os.path.basename(f) or screen in os.path.basename(f)) | set(files)

    def related_code(form_id, screens_only=False):
        return "\n".join(read(f) for f in related_files(form_id)
                         if not screens_only or os.path.basename(f).startswith(("Table_", "Dialog_")))
    related = related_files(fid)
    code = "\n".join(read(f) for f in related)
    # a shared calculation to which the form's code hands its ID (CalculateHSINS1: _calculateHSINSX = new CalculateHSINSX(),
    # _calculateHSINSX.Calculate(D, FormName)): its fields formID + "_T_.." are the form's, of its calculation
    handed = "".join("\n" + re.sub(r'\b(?:%s)\s*\+\s*"_' % "|".join(p), '"%s_' % fid, t) for v, c in re.findall(r'(\w+)\s*=\s*new\s+(\w+)\s*\(\s*\)', code)
                     if re.search(r'\b%s\.\w+\([^;]*\bFormName\s*\)' % v, code) for f in all_files if os.path.basename(f) == c + ".cs"
                     for t in [read(f)] for p in [re.findall(r'\bstring (\w+)\s*\)', t)] if p)
    code += handed
    paged = tab_pages(text, own, screen, fid, all_files)
    built_shown, built_calc = built_fields(related, all_files, screen, fid) if paged else ("", "")
    code += built_shown + built_calc
    single = r'"(%s_T_\d+(?:_[A-Z]?\d+)*)"' % fid
    # fields of the form's own code and its Print class first; the Calculate class's own
    # working fields only as far as cells remain
    shown = "\n".join(read(f) for f in related if not calculating(f)) + built_shown
    # the rows of the screen's own helper (helper_rows); the names of its columns past its last row take no cell
    rows_shown, rows_calc, past = helper_rows(own, related, fid)
    code, shown, built_calc = re.sub(past, '""', code) + rows_shown + rows_calc, re.sub(past, '""', shown) + rows_shown, built_calc + rows_calc
    # typed fields that no code of the form names: those a conversion clears (of a family), and those the conversions name (carry, read,
    # lock or clear) on a form that no calculation works (別表十二（十）, （十三）) or in a date whose era number the calculation works out (era_dates)
    other_calcs = calculators(fid, all_files, related)
    carried, clear, era_text = converted(fid, tuple(all_files))
    own_calc = "\n".join(read(f) for f in related if calculating(f)) + handed + other_calcs
    typed = (cleared(fid, all_files) | set(f for f in carried | clear if f in era_dates(own_calc, fid) or '"%s_T_' % fid not in own_calc)
             ) - set(re.findall(single, code + other_calcs + "".join(looped_fields(related, files, all_files, fid))))
    primary = set(re.findall(single, shown)) | typed
    # the inputs of the screen's own form (read, written by no code; read by another form's code too: NKYOTU_T_1_1_4)
    given = set(f for f in input_fields(all_files) if re.fullmatch(single[1:-1], f) and not re.search(WRITE_FIELD % f, code)
                ) if screen[:6] == fid else set()
    secondary = sorted((set(re.findall(single, code)) | given) - primary, key=num_key)
    cells = sum(1 for k in keys if k[3] in ("Cells", "HeaderCells", "FooterCells"))
    header = HEADER_FIELDS.get(cls, [])
    primary -= set(header)
    room = max(0, cells - len(primary) - len(header))
    # inputs that would be left without a cell go first, and then the fields no code reads (only the print needs them) last
    first = [f for f in secondary if f in given] if given & set(secondary[room:]) else []
    last = unread(secondary, code, all_files) if typed or first else []   # they go before the fields only the print needs
    secondary = first + [f for f in secondary if f not in first and f not in last] + last
    # then the fields the code builds in loops (looped_fields), inputs first, in the cells that remain
    looped_shown, looped_calc = looped_fields(related, files, all_files, fid)
    code += looped_shown + looped_calc
    secondary += sorted(set(re.findall(single, looped_shown + looped_calc)) - primary - set(secondary),
                        key=lambda f: (re.search(WRITE_FIELD % f, code) is not None, num_key(f)))
    # then the fields of the form's calculations of other names (EnterpriseTaxCalculator for C10000), in the cells that remain
    secondary += sorted(set(re.findall(single, other_calcs)) - primary - set(secondary), key=num_key)
    singles = sorted(primary | set(secondary[:room]), key=num_key) + header
    calc_code = "\n".join(read(f) for f in related if calculating(f)) + handed + built_calc + looped_calc + other_calcs
    calculated = set(re.findall(r'"(%s_T_[\d_]+)"\s*\]\s*\.\s*(?:C|S|I|D|B|SS|ESS|SC)\s*=(?!=)' % fid, calc_code))
    # but typed where the calculation opens it as an input (UNENT1, Nomal: 還付金の振込先's refund account),
    # unless it hands it back to the screen's own state (LCOK2: 別表一's T_1_1_19 ..., computed then)
    calculated -= set(re.findall(r'"(%s_T_[\d_]+)"\s*\]\s*\.\s*A\s*=(?!=)[^;]*\bFieldAttribute\.(?:UNENT1|Nomal)\b' % fid, calc_code)) - set(
        re.findall(r'"(%s_T_[\d_]+)"\s*\]\s*\.\s*A\s*=(?!=)[^;]*\bFieldAttribute\.LCOK2\b' % fid, calc_code))
    # and where it writes it only where it locks it, handing it back to the screen elsewhere (locked_only)
    calculated -= locked_only(calc_code, fid)
    # and where it puts back its own value, cut (申請書's T_2_1_6 = RoundDown(T_2_1_6, 2): an amount typed, cut to hundreds)
    calculated -= set(re.findall(r'"(%s_T_[\d_]+)"\s*\]\s*\.\s*SS\s*=[^;]*"\1"\]' % fid, calc_code))
    calculated |= page_computed
    # a dialog's fields that its code loads or computes and does not hand back to the row (R["C173"] = D["<field>"].C, or
    # row[..] = D[key].C over the keys of a map { "<field>", "C173" }): shown only (事業税の免除額's columns A and C, B4)
    if cls.startswith("Dialog_"):
        maps = re.findall(r'foreach\s*\(\s*var\s+(\w+)\s+in\s+(\w+)\.Keys\s*\)\s*\{[^}]*\]\s*=\s*(?:this\.)?D\s*\[\s*\1\s*\]', own)
        back = set(re.findall(r'\]\s*=\s*(?:this\.)?D\s*\[\s*"(\w+)"', own)) | set(k for _, m in maps for k in re.findall(
            r'\{\s*"(\w+)"\s*,', re.search(r'\b%s\s*=\s*new\b[^{]*\{(.*?)\};' % m, own, re.S).group(1)))
        calculated |= set(re.findall(single, own)) - back
    # of those, the ones it keeps when typed over are overwritable (上書計算): single fields and a record page's columns;
    # figured: the computed fields and list columns that a typed figure can stand for (their attribute)
    figured = dict((f, "上書計算") for f in calculated & kept_by(calc_code, fid) | set(f for f in page_computed if figured_columns("".join(
        read(a) for a in all_files if os.path.basename(a) == "Calculate%s.cs" % f[:6]), f[:6] + f.split("_")[2]).get(int(f.rsplit("C", 1)[1])) == "上書計算"))
    numeric = set(re.findall(r'"(%s_[TD]_[\d_C]+)"\s*\]\s*\.\s*(?:C|I|D)\b' % fid, code + other_calcs))
    textual = (set(re.findall(r'"(%s_(?:T_[\d_]+|D_[\d_C]+))"\s*\]\s*\.\s*(?:S|SS|SC|ESS)\b' % fid, code + other_calcs)) |
               set(f for f in read_as_text(all_files) if f.startswith(fid + "_T_")) | era_text) - numeric
    # a header field is text unless some code reads it as a number
    textual |= set(f for f in header if f.startswith("X_") and not any(
        re.search(r'"%s"\s*\]\s*\.\s*(?:C|I|D)\b' % f, read(a)) for a in all_files))

    # the fields whose input part is the screen's radio group (its code asks the group's field: GetFldNo() == "..")
    radio = set(re.findall(r'GetFldNo\(\)\s*==\s*"(\w+)"', own))
    # the fields chosen from the screen's combo box (a screen with one, a field whose list the program takes from the
    # master: isDenshi_ = fieldName_ == "..")
    listed = set(k for f in all_files for k in re.findall(r'isDenshi_\s*=\s*fieldName_\s*==\s*"(\w+)"', read(f))) if "laComboBox" in own else set()
    listed |= set_lists(all_files) if "laComboBox" in own else set()
    looked_for = [(int(x), int(y)) for x, y in re.findall(
        r'\.Location\s*==\s*new\s+(?:System\.Drawing\.)?Point\(\s*(\d+)\s*,\s*(\d+)\s*\)', own)]

    # containers of cells, in order down the screen
    groups = {}
    for typ, key, ctrl, prop in keys:
        groups.setdefault((ctrl, prop), []).append((typ, key))
    def place(item):
        (ctrl, prop) = item
        (x, y), (w, h), value = geometry(text, ctrl)
        if prop.startswith("Footer"):   # below the records, or right of them (別表十二（十）: as tall as the list)
            y, x = y + h - value("FooterHeight", 0), x + w - value("FooterWidth", w)
        elif prop.startswith("Meisai"):
            y += value("HeaderHeight", 0)
        return (y, x)
    values = {}
    queue = list(singles)
    on_page = page_fields(paged, groups, singles, fid)
    queue = [s for s in queue if not any(s in f for f in on_page.values())]
    for ctrl, prop in sorted(groups, key=place):
        items = groups[(ctrl, prop)]
        (x, y), (w, h), value = geometry(text, ctrl)
        if prop == "MinusCancelFNoList":
            for _, key in items:
                values[key] = None
            continue
        fixed = prop.endswith("FixedCells")
        if fixed:
            for i, (_, key) in enumerate(items):
                # a caption whose place the form's code looks for (fixedCell.Location == new Point(x, y))
                # stands there: the code's places are given to the captions in turn
                spec = "Text="
                if looked_for:
                    spec += ";Location=%d, %d" % looked_for[i % len(looked_for)]
                values[key] = (FIXED_TYPE, spec)
            continue
        if prop == "MeisaiCells":
            tid, n = tables.get(ctrl, (fid, int(re.sub(r"\D", "", ctrl) or 1)))
            # another form's table: the fields this screen's code (and its form's, of the rows it shows) names
            named_by = tid if tid == fid else fid if forms else screen
            # the fields the Print class alone names only as far as cells remain: before them, the columns of
            # the form's own table that its Calculate class reads and no code of the form writes (its inputs)
            field = r'"%s_D_%d_C(\d+)"' % (tid, n)
            column_types = schema.get("%s%d" % (tid, n))
            named_files = related_files(named_by)
            # and, where another form names the list's columns, the screen's own calculation of another name (DeductionCalculator,
            # FormName "C20300", of 第二十号様式別表一's C200001), with the columns it builds ("C" + Convert.ToString(234 + kCount))
            own_calc = calculators(screen, all_files, named_files) if named_by != screen else ""
            own_read, own_built = built_columns(own_calc)
            sources = [(os.path.basename(f), read(f)) for f in named_files] + [("", own_calc)]
            calc = "\n".join(read(f) for f in named_files if calculating(f)) + own_calc
            others = "\n".join(t for name, t in sources if not name.startswith("Print"))   # the form's code and calculation
            cols = sorted(set(int(k) for k in re.findall(field, others)))
            # (not its own rounding: DeductionCalculator's C203 = RoundDown(C203, 2), a typed figure)
            written = set(int(k) for k, v in re.findall(r'\[\s*"C(\d{1,3})"\s*\]\s*=(?!=)([^;]*)', others) if not own_rounding(k, v)) | own_built
            # a table that other forms' screens show too, each naming in its code and print class the columns of hundreds of
            # its own (別表六（二）付表一 / 二 / 三: H060231 C1-, C201-, C401-), is cut into those blocks; a list of it shows its
            # block (付表三: C401-C481), its inputs first, then what the print and the calculation name
            def hundreds_of(s):
                return set(int(k) // 100 for f in all_files if os.path.basename(f).startswith("Table_%s." % s)
                           or os.path.basename(f) == "Print%s.cs" % s for k in re.findall(field, read(f)))
            shared = set(os.path.basename(f)[6:].split(".")[0] for f in all_files if os.path.basename(f).startswith("Table_")
                         and re.search(r'meisai\.DataRows\s*=[^;]*Tables\s*\[\s*"%s%d"' % (tid, n), read(f))) - {screen}
            hundreds = hundreds_of(screen) if shared and all(hundreds_of(s) and not hundreds_of(s) & hundreds_of(screen) for s in shared) else set()
            blocked = [k for k in sorted(column_types or {}) if k // 100 in hundreds]
            ours = lambda ks: [k for k in ks if not blocked or k in blocked]
            # (also a figure read from this table's rows and written into another table's only: CalculateH06052's C3 of H060521, H060523)
            rows = [set(k for t, k in c if t in ("%s%d" % (tid, n), tid + "*")) for c in text_inputs(tuple(all_files))[1:]]
            reads = set(int(k) for k in re.findall(r'\[\s*"C(\d{1,3})"\s*\]', calc)) | own_read
            inputs = sorted(reads - written | set(k for k in reads & rows[1] - rows[0] if (column_types or {}).get(k) != "string")) if tid == screen[:6] or blocked or own_calc else []
            inputs = [k for k in inputs if not column_types or k in column_types]   # of this table (not another's rows)
            printed = sorted(set(int(k) for k in re.findall(field, "\n".join(t for name, t in sources if name.startswith("Print")))))
            # then the text columns the screens' code reads from the rows (row["C5"]): the screens of its
            # own form, or this screen alone; then in order
            read_by = tid if tid == screen[:6] else screen
            read_cols = sorted(set(int(k) for k in re.findall(r'(?<!Tables)\[\s*"C(\d{1,3})"\s*\]', related_code(read_by, True))
                                   if not column_types or column_types.get(int(k)) == "string"))
            if tid != screen[:6]:   # another form's table: the fields this screen's code names and the columns it reads first
                mine = sorted(set(int(k) for k in re.findall(field, "\n".join(read(f) for f in files))))
                cols = mine + [k for k in read_cols if k not in mine] + [k for k in cols if k not in mine + read_cols]
            block = sorted(written & set(column_types or {})) if forms and tid != fid else []
            # then the block of the rows' columns that its form's code writes (from the first to the last it writes)
            cols += [k for k in sorted(column_types or {}) if block and block[0] <= k <= block[-1] and k not in cols]
            for f, c in FILLED.items():   # a name filled from a code the list shows, beside it
                if c.startswith("%s_D_%d_" % (tid, n)) and int(c.rsplit("C", 1)[1]) in cols:
                    cols.insert(cols.index(int(c.rsplit("C", 1)[1])) + 1, int(f.rsplit("C", 1)[1]))
            cols = ours(cols)
            for k in ADDRESSEE.get(cls, []) + EXCESS_RATE.get(cls, []) + ours(read_cols + inputs + sorted(own_built) + printed + (sorted(set(
                    int(k) for k in re.findall(r'\[\s*"C(\d{1,3})"\s*\]', calc))) if blocked else []) + [
                    k for k in TYPED_FIGURES.get(cls, []) if k in rows[1] - rows[2]] + list(range(1, 1000))):
                if len(cols) >= len(items):
                    break
                if k not in cols:
                    cols.append(k)
            # the columns that a loop over the table's rows hands on to other forms' code and no code writes (C060001 C854-C902,
            # the Tokyo forms' transcriptions) take in turn the cells of the columns filled in order that no code names, on a list
            # where those cells hold them all (第六号様式（一覧入力） / （その２）（一覧入力）)
            passed_on = handed_reads(tuple(all_files), "%s%d" % (tid, n))
            in_use = rows[1] | set(k for t, k in text_inputs(tuple(all_files))[2] if t == screen + "*") | set(int(k) for f in all_files
                for k in re.findall(field, read(f))) | set(ADDRESSEE.get(cls, []) + EXCESS_RATE.get(cls, []) + read_cols + inputs + printed) | passed_on
            spare = [k for k in cols[:len(items)] if k not in in_use]
            unwritten = [k for k in sorted(passed_on) if k in (column_types or {}) and k not in cols and k not in rows[0]]
            for k, c in zip(unwritten, spare if len(spare) >= len(unwritten) else []):
                cols[cols.index(c)] = k
            cols = with_text_inputs(cols, len(items), "%s%d" % (tid, n), column_types and {
                k: t for k, t in column_types.items() if ours([k])}, all_files, code)
            cols = pages.get(ctrl, cols)   # a record screen's list of another form's table: its page's columns (record_pages)
            # a list (not a record screen's) whose rows move in units of columns (the screen's string[,] of their names, Table_C20430's
            # _targetUnits): the columns its code selects the rows by (C700 = 0), then the units in their order
            units = [int(k) for body in re.findall(r'new\s+string\s*\[\s*,\s*\]\s*\{((?:[^{};]|\{[^{};]*\})*)\}', own)[:1]
                     for k in re.findall(r'"C(\d+)"', body)] if not record else []
            cols = sorted(set(int(k) for k in re.findall(r'Select\(\s*"C(\d+)\s*=', own))) + units if units else cols
            names = ["%s_D_%d_C%d" % (tid, n, c) for c in (list if units else sorted)(cols[:len(items)])] + [""] * (
                0 if ctrl in pages else len(items) - len(cols))   # a block's rest unbound
            # of a block, the columns the calculation writes are computed; of another list, those its form's calculation or the
            # table's form's writes whichever way it goes (a constant too), or writes a figure into and keeps when typed over
            # (上書計算) (figured_columns): C060001 C3-C20 on every screen of it (PrefectureDistributionCalculator), not only 第六号様式's
            kept = set(int(k) for k in re.findall(r'DataFieldInputCheck\(\s*\w+\s*,\s*"C(\d+)"', calc))
            figured.update(("%s_D_%d_C%d" % (tid, n, k), "上書計算" if k in kept else "計算") for k in written & set(blocked) | own_built)
            if not blocked:
                figured.update(("%s_D_%d_C%d" % (tid, n, k), a) for k, a in figured_columns(calc + "\n" + calculators(named_by, all_files) + (
                    "\n" + calculators(tid, all_files) if tid != named_by else ""), "%s%d" % (tid, n)).items())
            # and of the units, those its calculations write by names they build (C821-C844 = C797-C820 x C749-C772 / 12)
            figured.update(("%s_D_%d_C%d" % (tid, n, k), "計算") for k in built_columns(calc + "\n" + calculators(named_by, all_files))[1] if k in units)
            for f in [f for f in FILLED if f in names and FILLED[f] in names]:
                names.insert(names.index(FILLED[f]) + 1, names.pop(names.index(f)))
            # a list whose header stands beside the records (it fills the list's height, header and footer leave
            # room across): a record is a column as tall as the header, laid out as the header's cells
            beside = value("HeaderHeight", 0) >= h and value("HeaderWidth", w) + value("FooterWidth", w) < w
            rects = layout(len(items), value("HeaderWidth", w), value("HeaderHeight", h) if beside else CELL_H, one_line=not beside)
        else:
            source = on_page[ctrl] if ctrl in on_page and prop == "Cells" else queue   # a Row on a page: its page's fields
            names = [source.pop(0) if source else "" for _ in items]
            if prop == "HeaderCells":
                w, h = value("HeaderWidth", w), value("HeaderHeight", h)
            elif prop == "FooterCells":
                w, h = value("FooterWidth", w), value("FooterHeight", h)
            rects = layout(len(items), w, h)
        for (_, key), name, r in zip(items, names, rects):
            if prop == "MeisaiCells" and column_types and name and int(name.rsplit("C", 1)[-1]) in column_types:
                text_cell = column_types[int(name.rsplit("C", 1)[-1])] == "string"
            else:
                text_cell = name in textual or (prop == "MeisaiCells" and re.search(
                    r'\["C%s"\]\s*=\s*"' % name.rsplit("C", 1)[-1], code) is not None)
            spec = ("FieldName=%s;" % name if name else "") + "Location=%d, %d;Size=%d, %d" % r
            spec += ";ValueType=文字列;ControlType=" + ("List" if name in listed else "Text") if text_cell else ";ControlType=Radio" if name in radio else ""
            values[key] = (CELL_TYPE, spec + (";Attribute=計算" if name in ROW_KEYS or name in FILLED else ";Attribute=" + figured[name]
                                              if name in figured else ";Attribute=計算" if name in calculated else ""))
        # a record page's cells past its columns (and the spare ones, record_pages) stay unbound, not number (Calc) cells, which
        # FormMDIWithDgv.OnLoad enters by field
        for (_, key), r in list(zip(items, rects))[len(names):]:
            values[key] = (CELL_TYPE, "Location=%d, %d;Size=%d, %d;ControlType=Text" % r)
    out = [HEADER]
    for typ, key, ctrl, prop in keys:
        v = values[key]
        if v is None:
            out.append('  <data name="%s" mimetype="application/x-microsoft.net.object.binary.base64">\n'
                       '    <value>%s</value>\n  </data>\n' % (key, EMPTY_ARRAYLIST))
        else:
            out.append('  <data name="%s" type="%s"><value>%s</value></data>\n' % (key, v[0], escape(v[1])))
    out.append("</root>\n")
    target = os.path.join(os.path.dirname(design), cls)
    if out_dir:
        target = os.path.join(out_dir, os.path.basename(target))
    with open(target + ".resx", "w", encoding="utf-8") as f:
        f.write("".join(out))
    used = len(singles) - len(queue)
    print("%s: %s.resx, %d keys, %d/%d single fields placed" % (cls, os.path.basename(target), len(keys), used, len(singles)))


def main():
    src, args, out_dir = sys.argv[1], sys.argv[2:], None
    if args[:1] == ["--out"]:
        out_dir, args = args[1], args[2:]
    all_files = [f for f in glob.glob(os.path.join(src, "**", "*"), recursive=True) if f.lower().endswith(".cs")]
    classes = {}
    for f in all_files:
        m = MANAGER.search(read(f))
        if m and re.search(r"Cell\s*\)\s*\(?\s*\w+\.GetObject", read(f)):
            classes[m.group(1)] = None
    wanted = args or sorted(classes)
    schema = schema_tables(os.path.join(src, "..", "Resources", "ReturnSchema.xsd"))
    for cls in wanted:
        files, name = [], cls
        while name:   # the class and the classes of this source it derives from
            own = [f for f in all_files if re.search(r"\bpartial class %s\b|\bclass %s\b" % (name, name), read(f))]
            files += own
            base = [m.group(1) for f in own for m in re.finditer(r"\bclass %s\s*:\s*([\w.]+)" % name, read(f))]
            name = base[0].split(".")[-1] if base and base[0].split(".")[-1] != name else None
        generate(src, cls, files, all_files, schema, out_dir)


if __name__ == "__main__":
    main()
