// Stand-in for SQL Server: T-SQL tokens, statement splitting and the rewrite of the T-SQL forms
// 006_PulserServer sends into SQLite's dialect.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

enum Tk { Word, Ident, Str, Num, Var, Op }

sealed class Token
{
    public Tk Kind; public string Text;
    public Token(Tk k, string t) { Kind = k; Text = t; }
    public bool Is(string word) => Kind == Tk.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == Tk.Op && Text == op;
    public bool IsName => Kind == Tk.Word || Kind == Tk.Ident;
    public override string ToString() => Text;
}

// One statement; an IF holds its condition and branches.
sealed class Stmt
{
    public List<Token> T = new List<Token>();
    public List<Token> Cond; public Stmt Then, Else;
    public Dictionary<string, List<Token>> Defaults; // ALTER TABLE ... DEFAULT ... FOR merged into a CREATE TABLE
    public bool Skip;
    public bool Starts(string w) => T.Count > 0 && T[0].Is(w);
}

static class Sql
{
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    // ISO forms, and the M/d/yyyy forms (also with '.' or '-') of DateTime.ToString() in the cultures.
    static readonly string[] DateFormats = new[] { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd" }
        .Concat(from sep in new[] { "/", ".", "-" }
                from time in new[] { " h:mm:ss tt", " H:mm:ss.FFFFFFF", " h:mm tt", " H:mm", "" }
                select "M" + sep + "d" + sep + "yyyy" + time).ToArray();
    static readonly Regex DateLike = new Regex(@"^\s*(\d{4}-\d{1,2}-\d{1,2}|\d{1,2}([-/.])\d{1,2}\2\d{4})([ T]\d{1,2}:\d{2}(:\d{2}(\.\d+)?)?( ?[AaPp][Mm])?)?\s*$");
    static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
        "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "CREATE", "ALTER", "DROP", "EXEC", "EXECUTE", "IF", "TRUNCATE" };

    // Dates as SQL Server (us_english, mdy) reads them.
    public static bool TryDate(string s, out DateTime d) =>
        DateTime.TryParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);

    public static List<Token> Lex(string s)
    {
        var r = new List<Token>();
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                r.Add(new Token(Tk.Str, Quoted(s, ref i, '\'', '\'')));
                continue;
            }
            if (c == '[') { r.Add(new Token(Tk.Ident, Quoted(s, ref i, '[', ']'))); continue; }
            if (c == '"') { r.Add(new Token(Tk.Ident, Quoted(s, ref i, '"', '"'))); continue; }
            int st = i;
            if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
            {
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.' ||
                       ((s[i] == '-' || s[i] == '+') && (s[i - 1] == 'E' || s[i - 1] == 'e')))) i++;
                r.Add(new Token(Tk.Num, s.Substring(st, i - st)));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                string w = s.Substring(st, i - st);
                r.Add(new Token(c == '@' ? Tk.Var : Tk.Word, w));
                continue;
            }
            string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
            if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "||") { r.Add(new Token(Tk.Op, two)); i += 2; continue; }
            r.Add(new Token(Tk.Op, c.ToString()));
            i++;
        }
        return r;
    }

    static string Quoted(string s, ref int i, char open, char close)
    {
        var b = new StringBuilder();
        i++;
        while (i < s.Length)
        {
            if (s[i] == close)
            {
                if (i + 1 < s.Length && s[i + 1] == close) { b.Append(close); i += 2; continue; }
                i++;
                return b.ToString();
            }
            b.Append(s[i++]);
        }
        throw new FormatException("Unclosed quotation mark after the character string '" + b + "'.");
    }

    // Splits a batch into statements: at ';' and where a new statement keyword starts at depth 0.
    public static List<Stmt> Split(List<Token> t)
    {
        var r = new List<Stmt>();
        int p = 0;
        while (true)
        {
            while (p < t.Count && t[p].IsOp(";")) p++;
            if (p >= t.Count) return r;
            r.Add(One(t, ref p));
        }
    }

    static Stmt One(List<Token> t, ref int p)
    {
        var st = new Stmt();
        if (t[p].Is("IF"))
        {
            p++;
            st.Cond = Collect(t, ref p, new Stmt { T = new List<Token> { new Token(Tk.Word, "IF") } }).T;
            st.Cond.RemoveAt(0);
            st.Then = One(t, ref p);
            while (p < t.Count && t[p].IsOp(";")) p++;
            if (p < t.Count && t[p].Is("ELSE")) { p++; st.Else = One(t, ref p); }
            st.T.Add(new Token(Tk.Word, "IF"));
            return st;
        }
        st.T.Add(t[p++]);
        return Collect(t, ref p, st);
    }

    static Stmt Collect(List<Token> t, ref int p, Stmt st)
    {
        int depth = 0;
        bool updateSet = false;
        for (; p < t.Count; p++)
        {
            var k = t[p];
            if (k.IsOp("(")) depth++;
            else if (k.IsOp(")")) depth--;
            else if (depth == 0)
            {
                if (k.IsOp(";") || k.Is("ELSE")) break;
                if (k.Kind == Tk.Word && Starters.Contains(k.Text))
                {
                    var prev = st.T[st.T.Count - 1];
                    bool inside = (k.Is("SELECT") && (st.Starts("INSERT") || prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")))
                                  || (k.Is("SET") && st.Starts("UPDATE") && !updateSet);
                    if (k.Is("SET") && st.Starts("UPDATE")) updateSet = true;
                    if (!inside) break;
                }
            }
            st.T.Add(k);
        }
        return st;
    }

    // The name at p (one to three parts, bracketed or not); p moves past it; returns the last part.
    public static string Name(List<Token> t, ref int p)
    {
        string n = null;
        while (p < t.Count)
        {
            if (t[p].IsName) n = t[p++].Text;
            if (p < t.Count && t[p].IsOp(".")) { p++; continue; }
            break;
        }
        return n;
    }

    // The tokens of a parenthesised group starting at p (inclusive of the parentheses).
    public static List<Token> Group(List<Token> t, ref int p)
    {
        var g = new List<Token>();
        int depth = 0;
        do
        {
            if (t[p].IsOp("(")) depth++;
            else if (t[p].IsOp(")")) depth--;
            g.Add(t[p++]);
        } while (depth > 0 && p < t.Count);
        return g;
    }

    public static string Quote(string ident) => "\"" + ident.Replace("\"", "\"\"") + "\"";
    public static string Literal(string s) => "'" + s.Replace("'", "''") + "'";

    // T-SQL tokens to SQLite text: three-part names, brackets, N'', culture datetime literals,
    // 'True'/'False' for bit, getdate/isnull, DATEADD/DATEDIFF dateparts, TOP n, @@trancount,
    // INFORMATION_SCHEMA.TABLES, and @variables (lower case, as they are bound).
    public static string Rewrite(List<Token> t)
    {
        var b = new StringBuilder();
        string limit = null;
        int depth = 0;
        var selectList = new HashSet<int>(); // depths inside a SELECT's column list
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            string prev = i > 0 ? t[i - 1].Text : "";
            if (k.IsOp("(")) depth++;
            if (k.IsOp(")")) selectList.Remove(depth--);
            if (k.Is("SELECT")) selectList.Add(depth);
            if (k.Is("FROM")) selectList.Remove(depth);
            if (k.IsName && i + 1 < t.Count && t[i + 1].IsOp(".") &&
                (k.Text.Equals("RemoteRealTimeLog", StringComparison.OrdinalIgnoreCase) || k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)))
            {
                while (i + 1 < t.Count && t[i + 1].IsOp(".")) i++;
                continue;
            }
            // SQL Server names an unaliased column a.b "b", so ORDER BY b finds it; SQLite needs the alias.
            if (selectList.Contains(depth) && k.IsName && i + 3 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName && (t[i + 3].IsOp(",") || t[i + 3].Is("FROM"))
                && (prev == "," || t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT")))
            {
                string col = t[i + 2].Kind == Tk.Ident ? Quote(t[i + 2].Text) : t[i + 2].Text;
                b.Append(k.Kind == Tk.Ident ? Quote(k.Text) : k.Text).Append('.').Append(col).Append(" AS ").Append(col).Append(' ');
                i += 2;
                continue;
            }
            if (k.Is("INFORMATION_SCHEMA") && i + 2 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName)
            {
                b.Append("INFORMATION_SCHEMA_").Append(t[i + 2].Text.ToUpperInvariant()).Append(' ');
                i += 2;
                continue;
            }
            if (k.Is("TOP") && depth == 0 && i > 0 && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT")))
            {
                if (t[i + 1].IsOp("(")) { int q = i + 1; var g = Group(t, ref q); limit = string.Join(" ", g.Skip(1).Take(g.Count - 2)); i = q - 1; }
                else limit = t[++i].Text;
                continue;
            }
            switch (k.Kind)
            {
                case Tk.Ident: b.Append(Quote(k.Text)); break;
                case Tk.Var:
                    b.Append(k.Text.Equals("@@trancount", StringComparison.OrdinalIgnoreCase) ? "0" : k.Text.ToLowerInvariant());
                    break;
                case Tk.Str:
                    if ((k.Text.Equals("true", StringComparison.OrdinalIgnoreCase) || k.Text.Equals("false", StringComparison.OrdinalIgnoreCase))
                        && (prev == "=" || prev == "<>" || prev == "!=" || prev == "," || prev == "("))
                        b.Append(k.Text.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
                    else if (DateLike.IsMatch(k.Text) && TryDate(k.Text, out var d))
                        b.Append(Literal(d.ToString(DateFormat, CultureInfo.InvariantCulture)));
                    else b.Append(Literal(k.Text));
                    break;
                case Tk.Word:
                    if (k.Is("getdate") && i + 2 < t.Count && t[i + 1].IsOp("(") && t[i + 2].IsOp(")"))
                    {
                        b.Append("strftime('%Y-%m-%d %H:%M:%f','now','localtime')");
                        i += 2;
                    }
                    else if (k.Is("isnull") && i + 1 < t.Count && t[i + 1].IsOp("(")) b.Append("ifnull");
                    else if ((k.Is("dateadd") || k.Is("datediff")) && i + 2 < t.Count && t[i + 1].IsOp("(") && t[i + 2].Kind == Tk.Word)
                    {
                        b.Append(k.Text).Append("('").Append(t[i + 2].Text.ToLowerInvariant()).Append('\'');
                        i += 2;
                    }
                    else b.Append(k.Text);
                    break;
                default: b.Append(k.Text); break;
            }
            b.Append(' ');
        }
        if (limit != null) b.Append("LIMIT ").Append(limit);
        return b.ToString();
    }
}
