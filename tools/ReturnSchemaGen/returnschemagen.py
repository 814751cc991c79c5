#!/usr/bin/env python3
"""Writes the schema of a blank return (the empty tables of DataManager.T) as the XML Schema of one DataSet,
in the form DataSet.WriteXmlSchema writes and DataSet.ReadXmlSchema reads.

Detail tables <ID><n>: every table the code of 002 and 005 names -- the fields <ID>_D_<n>_C<k> (code and the
screens' layouts), T.Tables["<ID><n>"], "<ID><n>" literals of a form ID the code knows, and Tables[x + "<n>"] in a
file of form <ID> (Print<ID>, Calculate<ID> ...). Columns: VIEWIDX (int), each C<k> the code or a layout uses on
the table -- named by a literal, in a Select/Compute expression, or by an expression over literal loop bounds
("C" + (a + b * i), string.Format("C{0}", ..), $"C{a + i}", a dictionary's keys), or held in a string array of a file naming
one table (Table_C20430's units) -- and A_C<k> (byte, the FieldAttribute of
the cell). A column is bound to its table through the variable holding the table or row (its last assignment
before the use); in a method naming one table only, every column is that table's; a row handed in with the form and
column entered (PreProcedure) is of the table of that form's cell, the column entered text where it is handed on as
text (row_[columnName_].ToString(): a code the master looks up); a row handed to a form's dialog (Dialog_<ID>(D, row)) is
of <ID>1; a row handed to a method (ProcessTokyo(D, rowPref), TranscribeFromPref(D, rowPref)) is of the table of the row
its caller hands it, a caller naming tables of its own too. Type: a cast (int) / (decimal)
/ (byte) / (string) gives it (the form's own code counting double); a text cell of a layout, a string put into
it (a literal, string.Empty, x.ToString(), a call of a method returning string, a string variable), a text
comparison in a filter (C2 = '..', LIKE), a copy from a text cell or a value the code reads as text (row["C<k>"].ToString()
compared with a text literal or a string a method returns, switched on with text cases, handed to a string parameter of
a method of the repo: Utility.GengoNo, ConvertPresence ..; row["C<k>"] handed to a literal's Equals: "".Equals(row["C1"])) makes it text, unless filters compare it with numbers or a copy
puts it into a cell cast to a number more (C150 = 1, H060311.C3 = C060001.C855: a text column would throw) or code casts
it to a number (C072201.C2); a print's zero condition testing it for text (PrintC07220: C1.ToString() != "") makes it text too, and so does
a condition testing a column built in a loop for "" beside the row's other cells cast to numbers (ConvertChukan's C701-C724);
comparing it through Equals with a whole number (PrintC10002: C4.Equals(-1)) makes it an int, naming it as a case (C14) a number;
else decimal (as resxgen).
Defaults 0 / "" (CreateInitDBRows makes new rows of the defaults; the calculations cast without DBNull checks).
Other tables: MainMenu (MenuData.xml; PARENT_ID/PARENT_KUBUN, which TyohyoOpen reads), TENKI (TenkiTable.xml), XBRLBS/PL/SC/SE/NT (DB.cs's XBRLSE),
XBRLMATCHING (the columns UserControlXBRL5 / FormXBRLMatching use).

usage: returnschemagen.py REPO_DIR [OUT.xsd]   (default out: 002_HandFendevioHojin32/Resources/ReturnSchema.xsd)
"""
import glob, itertools, os, re, sys
from collections import defaultdict

TABLE = re.compile(r'"([A-Z][A-Z0-9]{5})(\d)"')
FIELD = re.compile(r'"([A-Z][A-Z0-9]{5})_D_(\d+)_C(\d+)"')
KNOWN = re.compile(r'"([A-Z][A-Z0-9]{5})_[TD]_\d')
LITERAL_TABLE = re.compile(r'Tables\[\s*@?"(\w+)"\s*\]')
DYNAMIC_TABLE = re.compile(r"Tables\[\s*([\w.]+)(?:\.Substring\(0, ?6\))?\s*\+\s*[\"'](\d)[\"']\s*\]")
OWN_ID = re.compile(r"(?:Calculate|Print|Table_|Dialog_|Convert)([A-Z][A-Z0-9]{5})")
METHOD = re.compile(r"[^(]*?(\w+)\s*\(([^)]*)\)")   # a member's header: its name and parameters
MEMBER = re.compile(r"^\s*(?:(?:public|private|protected|internal|static|override|virtual)\s+)+[^;=\n]*\([^;]*$", re.M)
ROWREF = r'(?P<v>Tables\[[^\]]+\]|\w+)(?:\s*\.\s*Rows)?(?:\s*\[[^\]"\[]*\])*\s*'
BIND = re.compile(r'(?:\b(\w+)\s*=(?!=)\s*([^;]*);)|(?:foreach\s*\(\s*[\w.\[\]]+\s+(\w+)\s+in\s+([^\n]*))')
USE = re.compile(ROWREF + r'\[\s*"(?:A_)?C(?P<k>\d{1,4})"\s*\]')
LAMBDA = re.compile(r'"([A-Z][A-Z0-9]{5}\d)"\s*,\s*\(?\s*(?:DataRow\s+)?(\w+)\s*\)?\s*=>')
FILTER = re.compile(r'(?P<v>Tables\[[^\]]+\]|\w+)\s*\.\s*(?:Select|Compute)\s*\(([^;]*)')
IN_STRING = re.compile(r'"([^"\n]*)"')
EXPR_COLUMN = re.compile(r"\bC(\d{1,4})\b")
CAST = re.compile(r'\(\s*(int|decimal|byte|string|Int32|Decimal|Byte|String)\s*\)\s*\(?\s*' + ROWREF + r'\[\s*"C(?P<k>\d{1,4})"\s*\]')
PUT = re.compile(ROWREF + r'\[\s*"C(?P<k>\d{1,4})"\s*\]\s*=(?!=)\s*(?P<rhs>[^;]*);')
COPY = re.compile(r'^\(?\s*' + ROWREF.replace("?P<v>", "?P<w>") + r'\[\s*"C(?P<j>\d{1,4})"\s*\]\s*\)?$')
# a column named by an expression of loop variables: "C" + (a + b * i), string.Format("C{0}", ..), "C" + Convert.ToString(..), $"C{a + i}"
DYN_COLUMN = re.compile(r'"(?:A_)?C"\s*\+\s*(?:Convert\.ToString\()?|[Ss]tring\.Format\(\s*"(?:A_)?C\{0\}"\s*,|\$"(?:A_)?C\{')
LOOP = re.compile(r'for\s*\(\s*(?:int\s+)?(\w+)\s*=\s*(\d+)\s*;\s*\1\s*(<=?)\s*(\w+)\s*;')
DERIVED = re.compile(r'\bint\s+(\w+)\s*=\s*([\w\s+*\-()]+);')
STRING_FUNC = re.compile(r'\b(?:public|private|protected|internal|static)\s+(?:static\s+)?string\s+(\w+)\s*\(')
TEXT_CALLS = {"ToString", "Substring", "Trim", "TrimEnd", "TrimStart", "Replace", "Format", "PadLeft", "PadRight", "Join", "Concat", "ToUpper", "ToLower"}
TEXT_FILTER = re.compile(r"\bC(\d{1,4})\s*(?:(?:=|<>)\s*'|LIKE\b)")
# a value handed to a literal's Equals ("".Equals(row["C1"])): string.Equals(object) holds for text only
EQUALS_TEXT = re.compile(r'"[^"\n]*"\s*\.\s*Equals\(\s*' + ROWREF + r'\[\s*"C(?P<k>\d{1,4})"\s*\]\s*\)')
# a value that may be read as text (read_as_text), and a text literal: not "" nor digits, which a number gives too
READ_TEXT = re.compile(ROWREF + r'\[\s*"C(?P<k>\d{1,4})"\s*\]\s*\.\s*ToString\(\s*\)(?:\s*\.\s*Trim\w*\(\s*\))*')
TEXT_LITERAL = r'"(?=[^"\n]*[^\d"\n])[^"\n]*"'
SIGNATURE = re.compile(r"^[ \t]*(?:[\w<>\[\],.]+[ \t]+)+(\w+)\s*\(([^()]*)\)\s*(?::\s*(?:base|this)\s*\([^)]*\)\s*)?(?:\{|$)", re.M)
# the framework's types (int.Parse, string.IsNullOrEmpty, Convert.ToDecimal ..): a call on one is none of the repo's methods
FRAMEWORK_TYPES = {"int", "decimal", "string", "String", "Int32", "Decimal", "long", "double", "short", "byte", "Convert", "DateTime", "Math"}
NUMBER_FILTER = re.compile(r"\bC(\d{1,4})\s*(?:=|<>|<=|>=|<|>)\s*-?\d")
XBRL = ["XBRLBS", "XBRLPL", "XBRLSC", "XBRLSE", "XBRLNT"]
XSD_TYPE = {"decimal": "xs:decimal", "string": "xs:string", "int": "xs:int", "byte": "xs:unsignedByte",
            "boolean": "xs:boolean"}


def read(path):
    with open(path, encoding="utf-8-sig", errors="replace") as f:
        return f.read()


def chunks(text):
    """The text cut at each member header: a method's code with the tables and columns it uses."""
    cuts = [m.start() for m in MEMBER.finditer(text)] + [len(text)]
    return [text[a:b] for a, b in zip([0] + cuts, cuts)]


def main():
    repo = sys.argv[1]
    out = sys.argv[2] if len(sys.argv) > 2 else os.path.join(repo, "002_HandFendevioHojin32", "Resources", "ReturnSchema.xsd")
    files = [f for d in ("002_HandFendevioHojin32", "005_HandFendevioMahoujinShared32")
             for f in sorted(glob.glob(os.path.join(repo, d, "src", "**", "*.cs"), recursive=True))]
    code = {f: read(f) for f in files}
    known = set()
    for text in code.values():
        known.update(KNOWN.findall(text))
    known.update(re.findall(r"<ID>([A-Z][A-Z0-9]{5})</ID>", read(os.path.join(repo, "002_HandFendevioHojin32", "Resources", "MenuData.xml"))))

    text_calls = set(TEXT_CALLS)
    for text in code.values():
        text_calls.update(STRING_FUNC.findall(text))
    for d in ("001_HandFendevioAthenaDenshiMaster2", "003_HandFendevioLambda"):
        for f in glob.glob(os.path.join(repo, d, "src", "**", "*.cs"), recursive=True):
            text_calls.update(STRING_FUNC.findall(read(f)))

    signatures = defaultdict(list)   # method -> the parameter types of each overload ("this string" for an extension)
    for f in glob.glob(os.path.join(repo, "00[1-5]_*", "src", "**", "*.cs"), recursive=True):
        for m in SIGNATURE.finditer(read(f)):
            if not re.search(r"\b(?:new|return|else|await)\b", m.group(0).split("(")[0]):
                signatures[m.group(1)].append([" ".join(w for w in a.split("=")[0].split()[:-1] if w not in ("ref", "out", "params"))
                                           for a in m.group(2).split(",") if a.split()])

    def string_parameter(name, i, n):
        """The call name(..) of n arguments takes a string as its i-th: so every overload of the repo with n parameters."""
        if name.split(".")[0] in FRAMEWORK_TYPES:
            return False
        overloads = [p for p in signatures.get(name.split(".")[-1], []) if len(p) == n]
        return bool(overloads) and all(p[i] in ("string", "this string") for p in overloads)

    def closing(text, i):
        depth = 0
        for j in range(i, len(text)):
            depth += {"(": 1, ")": -1}.get(text[j], 0)
            if depth == 0:
                return j
        return -1

    def read_as_text(part, a, b):
        """The value part[a:b] is read as text: compared with a text literal or a string a method of the repo returns,
        switched on with text cases, handed to a string parameter of the repo's methods or to an extension of string."""
        before, after = part[:a], part[b:]
        text = (re.match(r"\s*(?:[!=]=\s*(?:%s|[\w.]+\.(\w+)\s*\()|\.\s*Equals\(\s*%s)" % (TEXT_LITERAL, TEXT_LITERAL), after)
                or re.search(r"%s\s*[!=]=\s*$" % TEXT_LITERAL, before))
        if text and text.groups() and text.group(1):   # == Utility.GengoShortString(5)
            text = text.group(1) in text_calls - TEXT_CALLS
        if re.search(r"\bswitch\s*\(\s*$", before) and re.match(r"\s*\)\s*(?://[^\n]*\s*)?\{", after):
            body = after[after.index("{") + 1:closing(after.replace("{", "(").replace("}", ")"), after.index("{"))]
            while re.search(r"\{[^{}]*\}", body):   # the cases of this switch, not of one inside it
                body = re.sub(r"\{[^{}]*\}", "", body)
            text = re.search(r"\bcase\s+%s\s*:" % TEXT_LITERAL, body)
        depth, i = 0, a - 1   # the call the value is an argument of: name(.., value, ..)
        while i > 0 and not (depth == 0 and part[i] == "(") and part[i] not in ";{}":
            depth += {")": 1, "(": -1}.get(part[i], 0)
            i -= 1
        call = re.search(r"([\w.]+)\s*$", part[:i]) if part[i] == "(" else None
        args = [x.strip() for x in re.split(r",(?![^()]*\))", part[i + 1:closing(part, i)])] if call else []
        if part[a:b].strip() in args:
            text = text or string_parameter(call.group(1), args.index(part[a:b].strip()), len(args))
        ext = re.match(r"\s*\.\s*(\w+)\s*\(", after)   # value.TrimCRLF()
        return bool(text or (ext and any(p[:1] == ["this string"] for p in signatures.get(ext.group(1), []))))

    def is_text(rhs, part):
        """A value put into a cell is text: a string, string.Empty, x.ToString(), a call returning string,
        a cast to string, a local string variable; a conditional is text when either of its values is."""
        rhs = rhs.strip()
        m = re.match(r"^(?:new\s+[\w.]+\(\)\.)?(?:[\w.]+\.)?(\w+)\s*\(", rhs)
        if m and closing(rhs, m.end() - 1) == len(rhs) - 1:
            return m.group(1) in text_calls
        if "?" in rhs and ":" in rhs:
            return any(is_text(b, part) for b in rhs.split("?", 1)[1].rsplit(":", 1))
        if re.match(r"\(\s*(?:string|String)\s*\)", rhs):
            return True
        if rhs.startswith("(") and closing(rhs, 0) == len(rhs) - 1:
            return is_text(rhs[1:-1], part)
        if rhs.startswith('"') or rhs.startswith('@"') or rhs in ("string.Empty", "String.Empty"):
            return True
        m = re.search(r"\.(\w+)\s*\([^()]*\)\s*$", rhs)
        if m and m.group(1) in text_calls:
            return True
        return re.fullmatch(r"\w+", rhs) is not None and re.search(r"\bstring\s+%s\b" % rhs, part) is not None

    cells = set((a + n, k) for text in code.values() for a, n, k in FIELD.findall(text))   # (table, "k") of each cell named
    copies = []                           # ((table, k), (table, j)): a cell copied from another
    columns = defaultdict(set)           # table -> column numbers
    votes = defaultdict(lambda: defaultdict(float))   # (table, k) -> type -> weight
    for f, text in code.items():
        own = OWN_ID.search(os.path.basename(f))
        ids = KNOWN.findall(text)
        own_id = own.group(1) if own else (max(sorted(set(ids)), key=ids.count) if ids else None)

        def tables_in(expr):
            found = set()
            for name in LITERAL_TABLE.findall(expr):
                if re.match(r"^[A-Z][A-Z0-9]{5}\d$", name):
                    found.add(name)
            for v, n in DYNAMIC_TABLE.findall(expr):   # Tables[id + "1"]: the form's own ID, or a string the method names
                i = local_ids.get(v, own_id)
                if i in known:
                    found.add(i + n)
            for v in re.findall(r"Tables\[\s*(\w+)\s*\]", expr):   # Tables[name]: a table a string of the method names
                if len(local_ids.get(v, "")) == 7:
                    found.add(local_ids[v])
            return found

        for fid, n, k in FIELD.findall(text):
            columns[fid + n].add(int(k))

        # a table chosen through a map (names.Add(KEY, "<table>")) and read under case KEY: text put into strings
        maps = dict(re.findall(r'\.Add\(\s*(\w+)\s*,\s*"([A-Z][A-Z0-9]{5}\d)"\s*\)', text))
        for key, body in re.findall(r'case\s+(\w+)\s*:(.*?)(?=\bcase\s+\w+\s*:|\bdefault\s*:|\bbreak\s*;)', text, re.S):
            for k in (re.findall(r'\["C(\d{1,4})"\]', body) if key in maps else []):
                columns[maps[key]].add(int(k))
                votes[(maps[key], int(k))]["string"] += 1

        def scan(part, named, binds, ranges):
            """The tables and columns a piece of code uses; binds / ranges: what a caller passes in."""
            # variables holding a table, its rows or a row of it: the last binding before a use counts
            def bound(var, pos):
                earlier = [t for p, t in binds.get(var, []) if p < pos]
                return earlier[-1] if earlier else None
            for m in sorted(list(BIND.finditer(part)) + list(LAMBDA.finditer(part)), key=lambda m: m.start()):
                if m.re is LAMBDA:
                    var, t = m.group(2), tables_in('Tables["%s"]' % m.group(1))
                else:
                    var, rhs = (m.group(1), m.group(2)) if m.group(1) else (m.group(3), m.group(4))
                    t = tables_in(rhs)
                    lead = re.match(r"\s*(?:\(\s*[\w.\[\]]+\s*\)\s*)?\(?\s*(\w+)", rhs)
                    if not t and lead:   # rows[i], table.Rows[i], (DataRow)list[i] ...
                        t = set(bound(lead.group(1), m.start()) or set())
                if t:
                    binds[var].append((m.start(), t))
            for m in re.finditer(r"\b(\w+)\s*\(([^;()]*)\)", part):   # AddNewRow(D, out newRow): the row the method makes
                args = m.group(2).split(",")
                for i, a in enumerate(args):
                    made = outs.get((m.group(1), i))
                    if isinstance(made, int):   # made from the table handed to it: AddNewRow(table, out row)
                        made = bound(args[made].split()[-1], m.start()) if made < len(args) and args[made].split() else None
                    if a.split()[:1] == ["out"] and made:
                        binds[a.split()[-1]] = sorted(binds[a.split()[-1]] + [(m.start(), made)], key=lambda b: b[0])

            def owner(var, pos):
                if var.startswith("Tables["):
                    return tables_in(var)
                t = bound(var, pos)
                if t is not None:
                    return t
                return named if len(named) == 1 else set()

            def add(m, k, typ=None, w=0):
                var = m.group("v")
                for t in owner(var, m.start()):
                    columns[t].add(int(k))
                    if typ:   # the form's own code counts double
                        votes[(t, int(k))][typ] += w * (2 if t[:6] == own_id else 1)
            for m in USE.finditer(part):
                add(m, m.group("k"))
            for m in FILTER.finditer(part):
                for s in IN_STRING.findall(m.group(2)):
                    for k in EXPR_COLUMN.findall(s):
                        add(m, k)
                    for k in TEXT_FILTER.findall(s):
                        add(m, k, "string", 2)
                    for k in NUMBER_FILTER.findall(s):   # a text column compared with a number throws
                        add(m, k, "number", 3)
            for m in CAST.finditer(part):
                add(m, m.group("k"), {"Int32": "int"}.get(m.group(1), m.group(1).lower()), 4)
            for m in READ_TEXT.finditer(part):
                if read_as_text(part, m.start(), m.end()):
                    add(m, m.group("k"), "string", 2)
            for m in EQUALS_TEXT.finditer(part):
                add(m, m.group("k"), "string", 2)
            for m in PUT.finditer(part):
                rhs = m.group("rhs")
                if is_text(rhs, part):
                    add(m, m.group("k"), "string", 2)
                c = COPY.match(rhs.strip())
                if c:
                    for t in owner(m.group("v"), m.start()):
                        for u in owner(c.group("w"), m.start()):
                            copies.append(((t, int(m.group("k"))), (u, int(c.group("j")))))
            # columns named by loop variables: (position, variable, values) of each for loop over literal bounds,
            # foreach over an int array, int derived from a loop variable, dictionary value
            # (a bound may be a local int of a literal, int num = 83; .. k < num: such a loop only names columns)
            bounds = dict(re.findall(r"\bint\s+(\w+)\s*=\s*(\d+)\s*;", part))
            ranges = ranges + [(m.start(), m.group(1), list(range(int(m.group(2)), int(bounds.get(m.group(4), m.group(4))) + (1 if m.group(3) == "<=" else 0))))
                      for m in LOOP.finditer(part) if bounds.get(m.group(4), m.group(4)).isdigit()]
            column_only = set(m.group(1) for m in LOOP.finditer(part) if m.group(4) in bounds)
            for m in re.finditer(r"foreach\s*\(\s*int\s+(\w+)\s+in\s+(\w+|new\s+int\s*\[\s*\]\s*\{[\d\s,]+\})\s*\)", part):
                a = re.search(r"\{([\d\s,]+)\}", m.group(2)) or re.search(
                    r"\b%s\s*=\s*new\s+int\s*\[\s*\]\s*\{([\d\s,]+)\}" % m.group(2), part)
                if a:
                    ranges.append((m.start(), m.group(1), [int(x) for x in a.group(1).split(",") if x.strip()]))
            for m in DERIVED.finditer(part):    # int i1 = i * 5;
                loops = {v: r for p, v, r in ranges if p < m.start()}
                names = set(re.findall(r"[A-Za-z_]\w*", m.group(2)))
                if len(names) == 1 and names <= set(loops):
                    n = names.pop()
                    ranges.append((m.start(), m.group(1), sorted(set(eval(m.group(2), {}, {n: x}) for x in loops[n]))))
            for kv, d in re.findall(r"foreach\s*\(\s*KeyValuePair<[^>]*>\s+(\w+)\s+in\s+(\w+)\s*\)", part):
                pairs = re.findall(r'%s\.Add\(\s*"C\d{1,4}"\s*,\s*(\d+)\s*\)' % d, part)
                if pairs:
                    ranges.append((part.index(kv + " in " + d), kv + "__Value", sorted(set(int(x) for x in pairs))))
            ranges.sort(key=lambda r: r[0])
            for m in re.finditer(r"\b(\w+)\s*\(\s*(\w+)\s*,\s*([\w\s+*\-]+)\)\s*;", part):
                loops = {v: r for p, v, r in ranges if p < m.start()}
                names = sorted(set(re.findall(r"[A-Za-z_]\w*", m.group(3))))
                if len(names) == 1 and names[0] in loops and owner(m.group(2), m.start()):
                    calls[m.group(1)].append((owner(m.group(2), m.start()),
                                              set(eval(m.group(3), {}, {names[0]: x}) for x in loops[names[0]])))

            for m in re.finditer(r"\b(\w+)\s*\(([^;()]*)\)\s*;", part):   # a row handed to a method: Add(D, rowPref)
                for i, a in enumerate(m.group(2).split(",")):
                    rows[(m.group(1), i)] |= bound(a.strip(), m.start()) or set()

            def column_of(m, text, pos):
                """The loop variables of a column named by an expression, its values for them, and where it ends."""
                e, depth, i = "", 0, m.end()
                while i < len(text) and i < m.end() + 80:
                    depth += {"(": 1, ")": -1}.get(text[i], 0)
                    if depth < 0 or (depth == 0 and text[i] in "],;" + "}" * (m.group(0)[0] == "$")):
                        break
                    e += text[i]
                    i += 1
                e = re.sub(r"\.ToString\(\)", "", e).strip().replace(".Value", "__Value")
                loops = {v: r for p, v, r in ranges if p < pos}
                names = sorted(set(re.findall(r"\b[A-Za-z_]\w*", e)))   # not the x of a hex number (0x57a: ConvertKurikoshiHIREN)
                if not re.fullmatch(r"[\w\s+*\-()]+", e) or not set(names) <= set(loops) or len(names) > 2:
                    return None
                combos = list(itertools.product(*[loops[n] for n in names]))
                return names, combos, [eval(e, {}, dict(zip(names, c))) for c in combos], i

            colvars = {}   # string col = "C" + (501 + i);  -> the column names it takes

            def put_dynamic(targets, names, values, rhs, pos):
                if is_text(rhs, part):
                    for t in targets:
                        for k in values:
                            votes[(t, k)]["string"] += 2
                for branch in (rhs.split("?", 1)[1].rsplit(":", 1) if "?" in rhs else [rhs]):
                    src = re.match(r"^\(?\s*(\w+)\s*\[\s*\(?\s*", branch.strip())
                    d = DYN_COLUMN.match(branch.strip(), src.end()) if src else None
                    other_col = column_of(d, branch.strip(), pos) if d else None
                    if other_col and other_col[0] == names:
                        for t in targets:
                            for u in owner(src.group(1), pos):
                                copies.extend(((t, a), (u, b)) for a, b in zip(values, other_col[2]))

            for m in DYN_COLUMN.finditer(part):
                col = column_of(m, part, m.start())
                if not col:
                    continue
                names, combos, values, end = col
                end += 2 * (m.group(0)[0] == "$")   # past its }"
                var = re.search(r"(\w+)\s*\[\s*\(?\s*$", part[:m.start()])
                colvar = re.search(r"\b(\w+)\s*=\s*\(?\s*$", part[:m.start()])
                if colvar:
                    colvars.setdefault(colvar.group(1), []).append((m.start(), names, values))
                targets = owner(var.group(1), m.start()) if var else (named if len(named) == 1 else set())
                for t in targets:
                    columns[t].update(k for k in values if 0 < k < 10000)
                if set(names) & column_only:
                    continue
                # its text tested for "" where the condition casts the row's other cells to numbers (ConvertChukan: R[$"C{700+i-48}"]
                # .ToString() != "" || (int)R[j] != 0 ..): text, as a number would be cast like them
                if re.match(r'[^\]]*\]\s*\.\s*ToString\(\s*\)\s*!=\s*""\s*(?:\|\||&&)[^;{]*\(\s*(?:int|decimal)\s*\)\s*\w+\s*\[', part[end:]):
                    for t in targets:
                        for k in values:
                            votes[(t, k)]["string"] += 2
                cast = re.search(r"\(\s*(int|decimal|byte|string|Int32|Decimal|Byte|String)\s*\)\s*\(?\s*\w+\s*\[\s*\(?\s*$", part[:m.start()])
                for t in (targets if cast else ()):
                    for k in values:
                        votes[(t, k)][{"Int32": "int"}.get(cast.group(1), cast.group(1).lower())] += 4
                put = re.match(r"\s*\)?\s*\)?\s*\]\s*=(?!=)\s*([^;]*);", part[end:])
                if var and put:
                    put_dynamic(targets, names, values, put.group(1), m.start())
            for m in re.finditer(r"(\w+)\s*\[\s*(\w+)\s*\]\s*=(?!=)\s*([^;]*);", part):
                earlier = [c for c in colvars.get(m.group(2), []) if c[0] < m.start()]
                if earlier:
                    _, names, values = earlier[-1]
                    put_dynamic(owner(m.group(1), m.start()), names, values, m.group(3), m.start())
            # columns named by the keys of a dictionary: foreach (KeyValuePair<string, int> k in d) r[k.Key] = ..
            keys = defaultdict(set)
            for d, k in re.findall(r'(\w+)\.Add\(\s*"C(\d{1,4})"', part):
                keys[d].add(int(k))
            for kv, d in re.findall(r"foreach\s*\(\s*KeyValuePair<[^>]*>\s+(\w+)\s+in\s+(\w+)\s*\)", part):
                for m in re.finditer(r"(\w+)\s*\[\s*%s\.Key\s*\]\s*=(?!=)\s*([^;]*);" % kv, part):
                    for t in owner(m.group(1), m.start()):
                        columns[t].update(keys[d])
                    put_dynamic(owner(m.group(1), m.start()), [], sorted(keys[d]), m.group(2), m.start())
            # a literal cell copied from another in a conditional: r["C299"] = x ? r["C295"] : r["C293"]
            for m in PUT.finditer(part):
                rhs = m.group("rhs").strip()
                if "?" in rhs and ":" in rhs:
                    for branch in rhs.split("?", 1)[1].rsplit(":", 1):
                        c = COPY.match(branch.strip())
                        if c:
                            for t in owner(m.group("v"), m.start()):
                                for u in owner(c.group("w"), m.start()):
                                    copies.append(((t, int(m.group("k"))), (u, int(c.group("j")))))

        local_ids = {}               # string text = "H16020"; (or a table, "H160201") in the method being read
        # the column names of a string array (new string[,] { {"C701", "C725", ..} ..}: Table_C20430's units, which its rows move),
        # of the one table its file names
        for body in re.findall(r'new\s+string\s*\[[\s,]*\]\s*\{((?:[^{};]|\{[^{};]*\})*)\}', text) if len(tables_in(text)) == 1 else []:
            for k in re.findall(r'[{,]\s*"C(\d{1,4})"\s*(?=[,}])', body):
                columns[next(iter(tables_in(text)))].add(int(k))
        rows = defaultdict(set)      # (method, argument index) -> tables of the rows handed to it
        calls = defaultdict(list)    # method -> [(tables of its DataRow argument, values of its int argument)]
        pieces = chunks(text)
        outs = {}                    # (method, argument index) -> tables of the row it makes: row = table.NewRow(), or the index of the table argument it makes it from
        for part in pieces:
            header = METHOD.match(part.strip())
            for i, p in enumerate(header.group(2).split(",") if header else []):
                made = re.search(r"\b%s\s*=\s*([^;]*);" % p.split()[-1], part) if p.split()[:2] == ["out", "DataRow"] else None
                lead = made and re.match(r"\s*(\w+)\s*\.", made.group(1))
                held = lead and re.search(r"\b%s\s*=\s*([^;]*);" % lead.group(1), part)
                params = [q.split()[-1] for q in header.group(2).split(",") if q.split()]
                if made:
                    outs[(header.group(1), i)] = tables_in(made.group(1)) or (tables_in(held.group(1)) if held else
                                                 params.index(lead.group(1)) if lead and lead.group(1) in params else set())
        def handed(part):
            """The rows (or tables) a method is handed by the calls read so far: its DataRow / DataTable parameters."""
            header = METHOD.match(part.strip())
            params = header.group(2).split(",") if header else []
            return defaultdict(list, {p.split()[-1]: [(-1, rows[(header.group(1), i)])] for i, p in enumerate(params)
                                      if p.split()[:1] in (["DataRow"], ["DataTable"]) and rows[(header.group(1), i)]})

        for part in pieces:
            local_ids = dict(re.findall(r'\bstring\s+(\w+)\s*=\s*"([A-Z][A-Z0-9]{5}\d?)"\s*;', part))
            named = tables_in(part) | set(a + b for a, b in TABLE.findall(part) if a in known)
            if named or any(k[0] in part for k in outs):
                scan(part, named, handed(part), [])   # ProcessTokyo(D, rowPref) naming C200001 hands rowPref on
        # fixed-width records written field by field: CheckConv(row["C<k>"], defs[j++], ..) takes the next entry of
        # RecordDef[] defs (one per line, j = 0 starts over); a 'C' (text) field is given text, in a method naming one table
        for part in pieces:
            named = tables_in(part)
            defs = {a: [re.search(r"new RecordDef\(\s*'(\w)'", line).group(1) for line in body.splitlines() if "new RecordDef" in line]
                    for a, body in re.findall(r"RecordDef\[\]\s+(\w+)\s*=\s*\{(.*?)\};", part, re.S)}
            j = 0
            for m in re.finditer(r'\bj\s*=\s*0\s*;|CheckConv\(\s*(?:\(\w+\))?\s*\w+\s*\[\s*"C(\d{1,4})"\s*\]\s*,\s*(\w+)\s*\[\s*j\+\+|CheckConv\([^;]*?\[\s*j\+\+', part):
                if m.group(0).startswith("j"):
                    j = 0
                    continue
                if m.group(1) and len(named) == 1 and j < len(defs.get(m.group(2), [])) and defs[m.group(2)][j] == "C":
                    votes[(next(iter(named)), int(m.group(1)))]["string"] += 4
                j += 1

        # a method given a row and an int from a loop: Block(dr, block * 200)
        for part in pieces:
            header = re.match(r"[^(]*?(\w+)\s*\(\s*DataRow\s+(\w+)\s*,\s*int\s+(\w+)\s*\)", part.strip())
            if header and header.group(1) in calls and not tables_in(part):
                tables = set().union(*[t for t, _ in calls[header.group(1)]])
                values = sorted(set().union(*[v for _, v in calls[header.group(1)]]))
                scan(part, tables, defaultdict(list, {header.group(2): [(-1, tables)]}), [(-1, header.group(3), values)])

        # a method that reads the row (or table) it is handed (AddMainRow(DataManager D, DataRow rowPref)), naming no table itself
        for part in pieces:
            binds = handed(part) if not tables_in(part) else None
            if binds:
                scan(part, set(), binds, [])

        # a dialog handed its form's row (Dialog_C06000JIgyoZeiMenjyo(D, row_), kept in a field: R = row_): a row of <ID>1
        for p in re.findall(r"public\s+Dialog_\w+\s*\([^)]*\bDataRow\s+(\w+)\s*\)", text) if own and own.group(0).startswith("Dialog_") else []:
            for var in re.findall(r"\b(\w+)\s*=\s*%s\s*;" % p, text):
                for part in pieces:
                    scan(part, set(), defaultdict(list, {var: [(-1, {own_id + "1"})]}), [])

        # a row handed in with the form and the column entered (PreProcedure(D_, formName_, columnName_, row_)): under
        # formName_ == "<ID>", the row is of the table of each cell <ID>_D_<n>_C<k> whose column the branch compares
        for part in pieces:
            header = re.match(r"[^(]*?\w+\s*\([^)]*\bstring\s+(\w+)\s*,\s*string\s+(\w+)\s*,\s*DataRow\s+(\w+)\s*\)", part.strip())
            for branch in re.split(r'\b%s\s*==\s*(?=")' % header.group(1), part)[1:] if header and not tables_in(part) else []:
                ks = set(re.findall(r'\b%s\s*==\s*"C(\d+)"' % header.group(2), branch))
                tables = set(t for t, k in cells if t[:6] == branch[1:7] and k in ks)
                if tables:
                    scan(branch, set(), defaultdict(list, {header.group(3): [(-1, tables)]}), [])
                # the column entered, handed on as text (row_[columnName_].ToString()): a code the master looks up
                for k, body in re.findall(r'\b%s\s*==\s*"C(\d+)"\s*\)\s*\{([^}]*)\}' % header.group(2), branch):
                    if re.search(r'\b%s\s*\[\s*%s\s*\]\s*\.\s*ToString\(\)' % (header.group(3), header.group(2)), body):
                        for t in set(t for t, j in cells if t[:6] == branch[1:7] and j == k):
                            votes[(t, int(k))]["string"] += 2
        # a print's zero condition: a row's amounts print 0 only where its name holds text (PrintC07220's Zero:
        # DataRows[0][recno]["C1"].ToString() != ""), text; a column it compares through Equals with a whole number
        # (PrintC10002's C4.Equals(-1): object.Equals holds for an int only), int; a column it decides (case "C14":, asked
        # for a number's 0 only), decimal; the rows of the table the file puts into DataRows[0] (AttachmentDetailPrint's
        # C100051), else of <ID>1
        rows0 = set()
        for part in pieces:
            local_ids = dict(re.findall(r'\bstring\s+(\w+)\s*=\s*"([A-Z][A-Z0-9]{5}\d?)"\s*;', part))
            rows0 |= set(t for rhs in re.findall(r"DataRows\s*\[\s*0\s*\]\s*=([^;]*);", part) for t in tables_in(rhs))
        rows0 = rows0.pop() if len(rows0) == 1 else own_id and own_id + "1"
        for zero in re.findall(r"JyokenZero\(\s*(\w+)\s*\)", text) if own_id else []:
            for m in re.finditer(r"\bbool\s+%s\s*\([^)]*\)\s*\{" % zero, text):
                body = text[m.end():closing(text.replace("{", "(").replace("}", ")"), m.end() - 1)]
                for k in re.findall(r'DataRows\[\s*0\s*\]\s*\[\s*\w+\s*\]\s*\[\s*"C(\d+)"\s*\]\s*\.\s*ToString\(\)\s*!=\s*""', body):
                    votes[(rows0, int(k))]["string"] += 2
                for k in re.findall(r'DataRows\[\s*0\s*\]\s*\[\s*\w+\s*\]\s*\[\s*"C(\d+)"\s*\]\s*\.\s*Equals\(\s*-?\d+\s*\)', body):
                    votes[(rows0, int(k))]["int"] += 4
                # (a column named from the field's number, string.Format("C{0}", (Convert.ToInt32(fieldname_.要素３) - 8)), is each
                # case label's column less that, of the label's table: PrintC20300's C234-C242 under "C20000_D_1_C242" .. "_C250")
                for labels, d in re.findall(r'((?:case\s+"[A-Z][A-Z0-9]{5}_D_\d+_C\d+"\s*:\s*)+)(?://[^\n]*\s*)*return\s+DataRows\[\s*0\s*\]\s*\[\s*\w+\s*\]\s*'
                                            r'\[\s*string\.Format\(\s*"C\{0\}"\s*,\s*\(?\s*Convert\.ToInt32\(\s*\w+\s*\.\s*要素３\s*\)\s*-\s*(\d+)\s*\)?\s*\)\s*\]\s*\.\s*Equals\(\s*-?\d+\s*\)', body):
                    for t, n, k in FIELD.findall(labels):
                        votes[(t + n, int(k) - int(d))]["int"] += 4
                for k in re.findall(r'case\s+"C(\d+)"\s*:', body):
                    votes[(rows0, int(k))]["decimal"] += 4

    # rows edited through a helper: EditRows(D, "<table>", row => { LockColumns(row, 15, Range(301, 305)); SetColumns(row, 0, 22) })
    for text in code.values():
        for m in re.finditer(r'EditRows\(\s*\w+\s*,\s*"(\w+)"\s*,\s*\w+\s*=>\s*\{(.*?)\n\s*\}\s*\);', text, re.S):
            for call, args in re.findall(r"\b(LockColumns|SetColumns)\(\s*\w+\s*,([^;]*)\)\s*;", m.group(2)):
                value = None
                if call == "SetColumns":
                    value, args = args.split(",", 1)
                nums = [k for a, b in re.findall(r"Range\(\s*(\d+)\s*,\s*(\d+)\s*\)", args) for k in range(int(a), int(b) + 1)]
                nums += [int(k) for k in re.findall(r"\b\d+\b", re.sub(r"Range\([^)]*\)", "", args))]
                columns[m.group(1)].update(nums)
                for k in nums if value is not None else []:
                    votes[(m.group(1), k)]["string" if value.strip() == '""' else "number"] += 2

    # the screens' layouts: the cells of the detail tables, text cells as text
    for resx in sorted(glob.glob(os.path.join(repo, "002_HandFendevioHojin32", "src", "*.resx"))):
        for name, n, k, spec in re.findall(r"FieldName=([A-Z][A-Z0-9]{5})_D_(\d+)_C(\d+);([^<]*)", read(resx)):
            columns[name + n].add(int(k))
            if "ValueType=文字列" in spec:
                votes[(name + n, int(k))]["string"] += 2

    # the grid screens (FormMDIWithDgv): the key columns their grids show (a caption such as 区分), as text
    for f, text in code.items():
        table = re.search(r'_tableName\s*=\s*"(\w+)"', text)
        for k in re.findall(r'GridColumn\("C(\d+)"', text) if table else []:
            if int(k) not in columns[table.group(1)]:
                columns[table.group(1)].add(int(k))
                votes[(table.group(1), int(k))]["string"] += 2

    # a cell copied into a cell that a cast makes a number counts as a number (text there would throw)
    for a, b in copies:
        casts = [w for x, w in votes.get(a, {}).items() if x in ("int", "decimal", "byte")]
        if casts and not votes[a].get("string"):
            votes[b]["number"] += max(casts)
    # a cell copied from a text cell is text
    for _ in range(3):
        for a, b in copies + [(b, a) for a, b in copies]:
            if votes.get(b) and max(votes[b], key=votes[b].get) == "string" and not votes[a].get("string"):
                votes[a]["string"] += 1
    tables = []
    for t in sorted(columns):
        if t in XBRL or t == "XBRLMATCHING":
            continue
        ks = sorted(columns[t] | {1})
        cols = [("VIEWIDX", "int", None)]
        for k in ks:
            v = dict(votes.get((t, k), {}))
            number = v.pop("number", 0)
            typ = max(v, key=v.get) if v else "decimal"
            casts = dict((x, w) for x, w in v.items() if x in ("int", "decimal", "byte"))
            if typ == "string" and (number > v["string"] or casts):   # a cast of a text column throws
                typ = max(casts, key=casts.get) if casts else "decimal"
            cols.append(("C%d" % k, typ, "" if typ == "string" else "0"))
        cols += [("A_C%d" % k, "byte", "0") for k in ks]
        tables.append((t, cols, None))
    menu = [("ID", "string", None), ("KUBUN", "string", None), ("MEI", "string", None), ("VISIBLE", "boolean", None),
            ("LEVEL", "int", None), ("SORT", "int", None), ("CANDEL", "boolean", None),
            ("PARENT_ID", "string", None), ("PARENT_KUBUN", "string", None)]   # the entry above (TyohyoOpen walks up)
    tables.append(("MainMenu", menu, ("ID", "KUBUN")))
    tables.append(("TENKI", [("Item4", "string", None), ("Item5", "string", None), ("AddType", "boolean", None),
                             ("IncreaseType", "boolean", None)], None))
    se = [("VIEWIDX", "int", None), ("ElementName", "string", None), ("LabelValue", "string", None),
          ("Level", "int", None), ("Attribute", "int", None), ("DataType", "string", None), ("Extended", "string", None)]
    se += [(c, "string", "") for c in ("Value", "PrevValue", "UserValue", "UserPrevValue")]
    tables += [(x, se, None) for x in XBRL]
    tables.append(("XBRLMATCHING", [(c, "string", None) for c in ("Cyohyo", "Kamoku", "ConvertKamoku", "ConvertLabelName")], None))

    w = ['<?xml version="1.0" standalone="yes"?>\n'
         '<xs:schema id="LambdaData" xmlns="" xmlns:xs="http://www.w3.org/2001/XMLSchema" '
         'xmlns:msdata="urn:schemas-microsoft-com:xml-msdata">\n'
         '  <xs:element name="LambdaData" msdata:IsDataSet="true" msdata:UseCurrentLocale="true">\n'
         '    <xs:complexType>\n      <xs:choice minOccurs="0" maxOccurs="unbounded">\n']
    for name, cols, key in tables:
        w.append('        <xs:element name="%s">\n          <xs:complexType>\n            <xs:sequence>\n' % name)
        for c, typ, default in cols:
            opt = "" if key and c in key else ' minOccurs="0"'
            dv = '' if default is None else ' default="%s"' % default
            w.append('              <xs:element name="%s" type="%s"%s%s />\n' % (c, XSD_TYPE[typ], dv, opt))
        w.append('            </xs:sequence>\n          </xs:complexType>\n        </xs:element>\n')
    w.append('      </xs:choice>\n    </xs:complexType>\n')
    for name, cols, key in tables:
        if key:
            w.append('    <xs:unique name="%s_Constraint1" msdata:ConstraintName="Constraint1" msdata:PrimaryKey="true">\n'
                     '      <xs:selector xpath=".//%s" />\n' % (name, name))
            w += ['      <xs:field xpath="%s" />\n' % c for c in key]
            w.append('    </xs:unique>\n')
    w.append('  </xs:element>\n</xs:schema>\n')
    with open(out, "w", encoding="utf-8") as f:
        f.write("".join(w))
    print("%s: %d tables, %d columns" % (out, len(tables), sum(len(c) for _, c, _ in tables)))


if __name__ == "__main__":
    main()
