// Stand-in for SQL Server: runs each T-SQL statement on SQLite and types the results as SQL Server
// would (from the T-SQL column types kept in the __columns table, else from the values).
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

sealed class Engine
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime Zero = new DateTime(1900, 1, 1);
    readonly SqliteConnection db;
    readonly object gate = new object();
    // table -> column -> (T-SQL type, identity)
    readonly Dictionary<string, Dictionary<string, (string Type, bool Ident)>> cat =
        new Dictionary<string, Dictionary<string, (string, bool)>>(StringComparer.OrdinalIgnoreCase);

    public Engine(string file, string schema)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ToString());
        db.Open();
        Run("PRAGMA journal_mode=WAL; PRAGMA synchronous=OFF;");
        Run("CREATE TABLE IF NOT EXISTS __columns (tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, type TEXT, ident INTEGER, PRIMARY KEY (tbl, col))");
        Run("CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT 'RemoteRealTimeLog' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, " +
            "name COLLATE NOCASE AS TABLE_NAME, 'BASE TABLE' AS TABLE_TYPE FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name <> '__columns'");
        db.CreateFunction("dateadd", (string part, object n, object d) =>
            Null(n) || Null(d) ? null : Add(part, Convert.ToDouble(n, Inv), ToDate(d)).ToString(Sql.DateFormat, Inv));
        db.CreateFunction("datediff", (string part, object a, object b) =>
            Null(a) || Null(b) ? null : (object)Diff(part, ToDate(a), ToDate(b)));
        using (var cmd = db.CreateCommand())
        {
            cmd.CommandText = "SELECT tbl, col, type, ident FROM __columns";
            using (var r = cmd.ExecuteReader())
                while (r.Read()) Table(r.GetString(0))[r.GetString(1)] = (r.GetString(2), r.GetInt64(3) != 0);
        }
        if (cat.Count > 0) return;
        if (schema == null) throw new FileNotFoundException("006_PulserServer/schema.sql not found; pass --schema");
        foreach (string batch in System.Text.RegularExpressions.Regex.Split(File.ReadAllText(schema), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline))
            RunBatch(batch, null, new SessionState(), new Resp(), 0xFD);
    }

    static bool Null(object v) => v == null || v == DBNull.Value;

    Dictionary<string, (string Type, bool Ident)> Table(string t)
    {
        if (!cat.TryGetValue(t, out var d)) cat[t] = d = new Dictionary<string, (string, bool)>(StringComparer.OrdinalIgnoreCase);
        return d;
    }

    void Run(string sql)
    {
        using (var cmd = db.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
    }

    // One SQL batch or sp_executesql call; errors become an ERROR token (SqlException on the client).
    public void Execute(string sql, Dictionary<string, object> prms, SessionState ss, Resp resp, bool inProc)
    {
        lock (gate)
        {
            try { RunBatch(sql, prms, ss, resp, inProc ? (byte)0xFF : (byte)0xFD); }
            catch (Exception e)
            {
                resp.Error(e.Message);
                resp.Done(inProc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
                return;
            }
        }
        if (inProc) { resp.ReturnStatus(0); resp.Done(0xFE, 0, 0, 0); }
        else resp.Done(0xFD, 0, 0, 0);
    }

    void RunBatch(string sql, Dictionary<string, object> prms, SessionState ss, Resp resp, byte done)
    {
        var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        if (prms != null) foreach (var kv in prms) vars[kv.Key] = Store(kv.Value);
        var stmts = Sql.Split(Sql.Lex(sql));
        MergeDefaults(stmts);
        foreach (var st in stmts) RunStmt(st, vars, types, ss, resp, done);
    }

    void RunStmt(Stmt st, Dictionary<string, object> vars, Dictionary<string, string> types, SessionState ss, Resp resp, byte done)
    {
        var t = st.T;
        if (st.Skip) return;
        if (st.Cond != null)
        {
            bool yes = Equals(Scalar("SELECT CASE WHEN " + Sql.Rewrite(st.Cond) + " THEN 1 ELSE 0 END", vars), 1L);
            var branch = yes ? st.Then : st.Else;
            if (branch != null) RunStmt(branch, vars, types, ss, resp, done);
            return;
        }
        if (st.Starts("DECLARE")) { Declare(t, vars, types); return; }
        if (st.Starts("SET"))
        {
            if (t.Count > 3 && t[1].Kind == Tk.Var && t[2].IsOp("="))
            {
                string v = t[1].Text.TrimStart('@');
                types.TryGetValue(v, out string type);
                vars[v] = Assign(type, Scalar("SELECT " + Sql.Rewrite(t.GetRange(3, t.Count - 3)), vars));
            }
            else if (t.Count > 2 && t[1].Is("FMTONLY")) ss.FmtOnly = t[2].Is("ON");
            return; // other SET options (ANSI_NULLS, QUOTED_IDENTIFIER, NOCOUNT ...) change nothing here
        }
        if (st.Starts("CREATE") && t.Count > 1 && t[1].Is("TABLE")) { CreateTable(st); resp.Done(done, 0x01, 0, 0); return; }
        if (st.Starts("ALTER"))
            throw new NotSupportedException("stand-in: ALTER TABLE is supported only as ADD CONSTRAINT ... DEFAULT ... FOR in the batch that creates the table");
        if ((st.Starts("EXEC") || st.Starts("EXECUTE")) && t.Exists(k => k.Text.StartsWith("sp_tablecollations", StringComparison.OrdinalIgnoreCase)))
        {
            Collations(t.FindLast(k => k.Kind == Tk.Str).Text, resp, done);
            return;
        }
        if (st.Starts("INSERT") && t.Count > 2 && t[1].Is("BULK"))
        {
            int p = 2;
            ss.BulkTable = Sql.Name(t, ref p);
            resp.Done(done, 0x01, 0, 0);
            return;
        }
        ushort cmd = (ushort)(st.Starts("SELECT") ? 0xC1 : st.Starts("INSERT") ? 0xC3 : st.Starts("DELETE") ? 0xC4 : st.Starts("UPDATE") ? 0xC5 : 0);
        Query(Sql.Rewrite(t), vars, ss, resp, done, cmd);
    }

    SqliteCommand Command(string sql, Dictionary<string, object> vars)
    {
        var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        foreach (var kv in vars) cmd.Parameters.AddWithValue("@" + kv.Key.ToLowerInvariant(), kv.Value ?? DBNull.Value);
        return cmd;
    }

    object Scalar(string sql, Dictionary<string, object> vars)
    {
        using (var cmd = Command(sql, vars))
        {
            object v = cmd.ExecuteScalar();
            return v == DBNull.Value ? null : v;
        }
    }

    void Query(string sql, Dictionary<string, object> vars, SessionState ss, Resp resp, byte done, ushort curCmd)
    {
        using (var cmd = Command(sql, vars))
        using (var r = cmd.ExecuteReader())
        {
            if (r.FieldCount == 0)
            {
                int n = r.RecordsAffected;
                resp.Done(done, (ushort)(n >= 0 ? 0x11 : 0x01), curCmd, Math.Max(n, 0));
                return;
            }
            var cols = new List<Col>();
            var known = new bool[r.FieldCount];
            var schema = r.GetSchemaTable();
            for (int i = 0; i < r.FieldCount; i++)
            {
                string bt = schema.Rows[i]["BaseTableName"] as string, bc = schema.Rows[i]["BaseColumnName"] as string;
                var col = new Col(r.GetName(i), SqlT.NVar);
                if (!string.IsNullOrEmpty(bt) && !string.IsNullOrEmpty(bc) && cat.TryGetValue(bt, out var tc) && tc.TryGetValue(bc, out var ct))
                {
                    col.Type = Map(ct.Type); col.Identity = ct.Ident; known[i] = true;
                }
                cols.Add(col);
            }
            var rows = new List<object[]>();
            while (!ss.FmtOnly && r.Read())
            {
                var v = new object[r.FieldCount];
                r.GetValues(v);
                for (int i = 0; i < v.Length; i++) if (v[i] == DBNull.Value) v[i] = null;
                rows.Add(v);
            }
            for (int i = 0; i < cols.Count; i++) if (!known[i]) cols[i].Type = Infer(rows, i);
            foreach (var v in rows) for (int i = 0; i < v.Length; i++) v[i] = ToType(cols[i].Type, v[i]);
            resp.ColMetadata(cols);
            foreach (var v in rows) resp.Row(cols, v);
            resp.Done(done, 0x11, 0xC1, rows.Count);
        }
    }

    void Declare(List<Token> t, Dictionary<string, object> vars, Dictionary<string, string> types)
    {
        int p = 1;
        while (p < t.Count && t[p].Kind == Tk.Var)
        {
            string v = t[p++].Text.TrimStart('@');
            types[v] = t[p++].Text.ToLowerInvariant();
            if (p < t.Count && t[p].IsOp("(")) Sql.Group(t, ref p);
            vars[v] = null;
            if (p < t.Count && t[p].IsOp("="))
            {
                int s = ++p, depth = 0;
                for (; p < t.Count && !(depth == 0 && t[p].IsOp(",")); p++) depth += t[p].IsOp("(") ? 1 : t[p].IsOp(")") ? -1 : 0;
                vars[v] = Assign(types[v], Scalar("SELECT " + Sql.Rewrite(t.GetRange(s, p - s)), vars));
            }
            if (p < t.Count && t[p].IsOp(",")) p++;
        }
    }

    // A value assigned to a variable of a declared T-SQL type, kept as SQLite stores that type.
    static object Assign(string type, object v)
    {
        if (v == null || type == null) return v;
        switch (Map(type))
        {
            case SqlT.DateTime: case SqlT.Date: return ((DateTime)ToType(SqlT.DateTime, v)).ToString(Sql.DateFormat, Inv);
            case SqlT.Flt4: case SqlT.Flt8: return ToType(SqlT.Flt8, v);
            case SqlT.Bit: return (bool)ToType(SqlT.Bit, v) ? 1L : 0L;
            case SqlT.NVar: return ToType(SqlT.NVar, v);
            case SqlT.VarBin: return v;
            default: return ToType(SqlT.Int8, v);
        }
    }

    // ALTER TABLE x ADD [CONSTRAINT c] DEFAULT (e) FOR [col] after CREATE TABLE x in one batch
    // (Server.PushStatisticsAndLogs.cs CreateRealTimeLogTable): SQLite cannot add a default later, so it goes into the CREATE.
    static void MergeDefaults(List<Stmt> stmts)
    {
        var creates = new Dictionary<string, Stmt>(StringComparer.OrdinalIgnoreCase);
        foreach (var st in stmts)
        {
            var t = st.T;
            int p = 2;
            if (st.Starts("CREATE") && t.Count > 2 && t[1].Is("TABLE")) creates[Sql.Name(t, ref p)] = st;
            else if (st.Starts("ALTER") && t.Count > 2 && t[1].Is("TABLE"))
            {
                string name = Sql.Name(t, ref p);
                if (p < t.Count && t[p].Is("ADD")) p++;
                if (p < t.Count && t[p].Is("CONSTRAINT")) p += 2;
                if (!creates.TryGetValue(name, out var create) || p >= t.Count || !t[p].Is("DEFAULT")) continue;
                p++;
                var expr = t[p].IsOp("(") ? Sql.Group(t, ref p) : new List<Token> { t[p++] };
                if (p + 1 >= t.Count || !t[p].Is("FOR")) continue;
                (create.Defaults ??= new Dictionary<string, List<Token>>(StringComparer.OrdinalIgnoreCase))[t[p + 1].Text] = expr;
                st.Skip = true;
            }
        }
    }

    // CREATE TABLE in T-SQL to SQLite: IDENTITY becomes INTEGER PRIMARY KEY AUTOINCREMENT, CLUSTERED/WITH/ON
    // [PRIMARY] go, text columns compare case-insensitively; the T-SQL types go to __columns.
    void CreateTable(Stmt st)
    {
        var t = st.T;
        int p = 2;
        string name = Sql.Name(t, ref p);
        var body = Sql.Group(t, ref p);
        var parts = new List<List<Token>> { new List<Token>() };
        int depth = 0;
        for (int i = 1; i < body.Count - 1; i++)
        {
            depth += body[i].IsOp("(") ? 1 : body[i].IsOp(")") ? -1 : 0;
            if (depth == 0 && body[i].IsOp(",")) parts.Add(new List<Token>());
            else parts[parts.Count - 1].Add(body[i]);
        }
        var defs = new List<string>();
        var cols = new List<(string Col, string Type, bool Ident)>();
        var keys = new List<(bool Primary, List<string> Cols)>();
        string identCol = null;
        foreach (var part in parts)
        {
            var el = part;
            if (el.Count == 0) continue;
            if (el[0].Is("CONSTRAINT")) el = el.GetRange(2, el.Count - 2);
            if (el[0].Is("PRIMARY") || el[0].Is("UNIQUE"))
            {
                int q = el.FindIndex(k => k.IsOp("("));
                var g = Sql.Group(el, ref q);
                keys.Add((el[0].Is("PRIMARY"), g.Where(k => k.IsName && !k.Is("ASC") && !k.Is("DESC")).Select(k => k.Text).ToList()));
                continue;
            }
            if (el[0].Is("FOREIGN") || el[0].Is("CHECK")) continue;
            int i2 = 0;
            string col = el[i2++].Text, type = el[i2++].Text.ToLowerInvariant();
            bool ident = false, notNull = false, pk = false;
            List<Token> def = null;
            if (i2 < el.Count && el[i2].IsOp("(")) Sql.Group(el, ref i2);
            while (i2 < el.Count)
            {
                var k = el[i2];
                if (k.Is("IDENTITY")) { ident = true; i2++; if (i2 < el.Count && el[i2].IsOp("(")) Sql.Group(el, ref i2); }
                else if (k.Is("NOT")) { notNull = true; i2 += 2; }
                else if (k.Is("PRIMARY")) { pk = true; i2 += 2; }
                else if (k.Is("CONSTRAINT") || k.Is("COLLATE")) i2 += 2;
                else if (k.Is("DEFAULT"))
                {
                    i2++;
                    if (el[i2].IsOp("(")) def = Sql.Group(el, ref i2);
                    else { def = new List<Token> { el[i2++] }; if (def[0].IsOp("-")) def.Add(el[i2++]); }
                }
                else i2++; // NULL, CLUSTERED, UNIQUE, ROWGUIDCOL ...: nothing to keep
            }
            if (st.Defaults != null && st.Defaults.TryGetValue(col, out var merged)) def = merged;
            cols.Add((col, type, ident));
            if (ident) { identCol = col; defs.Add(Sql.Quote(col) + " INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
            var d = new StringBuilder(Sql.Quote(col) + " " + type);
            if (Map(type) == SqlT.NVar) d.Append(" COLLATE NOCASE");
            if (notNull) d.Append(" NOT NULL");
            if (pk && identCol == null) d.Append(" PRIMARY KEY");
            if (def != null) d.Append(" DEFAULT (").Append(Sql.Rewrite(def)).Append(')');
            defs.Add(d.ToString());
        }
        foreach (var k in keys)
        {
            if (k.Primary && identCol != null && k.Cols.Count == 1 && k.Cols[0].Equals(identCol, StringComparison.OrdinalIgnoreCase)) continue;
            defs.Add((k.Primary && identCol == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", k.Cols.Select(Sql.Quote)) + ")");
        }
        Run("BEGIN");
        try
        {
            Run("CREATE TABLE " + Sql.Quote(name) + " (" + string.Join(", ", defs) + ")");
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = "INSERT OR REPLACE INTO __columns VALUES (@t, @c, @y, @i)";
                foreach (var c in cols)
                {
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@t", name); cmd.Parameters.AddWithValue("@c", c.Col);
                    cmd.Parameters.AddWithValue("@y", c.Type); cmd.Parameters.AddWithValue("@i", c.Ident ? 1 : 0);
                    cmd.ExecuteNonQuery();
                }
            }
            Run("COMMIT");
        }
        catch { Run("ROLLBACK"); throw; }
        foreach (var c in cols) Table(name)[c.Col] = (c.Type, c.Ident);
    }

    // exec ..sp_tablecollations_100 N'[dbo].[X]' of SqlBulkCopy: one row per column of X.
    void Collations(string arg, Resp resp, byte done)
    {
        string table = Sql.Lex(arg).FindLast(k => k.IsName).Text;
        var cols = new List<Col> { new Col("colid", SqlT.Int4), new Col("name", SqlT.NVar), new Col("tds_collation_100", SqlT.VarBin), new Col("collation_name", SqlT.NVar) };
        var rows = new List<object[]>();
        using (var cmd = db.CreateCommand())
        {
            cmd.CommandText = "SELECT cid, name FROM pragma_table_info(@t)";
            cmd.Parameters.AddWithValue("@t", table);
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string c = r.GetString(1);
                    bool text = cat.TryGetValue(table, out var tc) && tc.TryGetValue(c, out var ct) && Map(ct.Type) == SqlT.NVar;
                    rows.Add(new object[] { r.GetInt64(0) + 1, c, text ? new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 } : null, text ? "SQL_Latin1_General_CP1_CI_AS" : null });
                }
        }
        resp.ColMetadata(cols);
        foreach (var v in rows) resp.Row(cols, v);
        resp.Done(done, 0x11, 0xC1, rows.Count);
    }

    // The BULK LOAD message after INSERT BULK: COLMETADATA, ROW tokens, DONE.
    public void BulkLoad(byte[] m, SessionState ss, Resp resp)
    {
        lock (gate)
        {
            try
            {
                if (ss.BulkTable == null) throw new InvalidOperationException("stand-in: bulk data without INSERT BULK");
                var rd = new TdsReader(m, 0);
                if (rd.U8() != 0x81) throw new InvalidDataException("stand-in: bulk data must start with COLMETADATA");
                int n = rd.U16();
                var names = new string[n];
                var types = new TypeInfo[n];
                for (int i = 0; i < n; i++)
                {
                    rd.I32(); rd.U16();
                    types[i] = TypeInfo.Read(rd, true);
                    names[i] = rd.Chars(rd.U8());
                }
                long count = 0;
                using (var tx = db.BeginTransaction())
                using (var cmd = db.CreateCommand())
                {
                    cmd.Transaction = tx;
                    cmd.CommandText = "INSERT INTO " + Sql.Quote(ss.BulkTable) + " (" + string.Join(", ", names.Select(Sql.Quote)) +
                                      ") VALUES (" + string.Join(", ", names.Select((x, i) => "@p" + i)) + ")";
                    for (int i = 0; i < n; i++) cmd.Parameters.Add(new SqliteParameter("@p" + i, DBNull.Value));
                    while (rd.Pos < m.Length && m[rd.Pos] == 0xD1)
                    {
                        rd.U8();
                        for (int i = 0; i < n; i++) cmd.Parameters[i].Value = Store(types[i].ReadValue(rd)) ?? DBNull.Value;
                        cmd.ExecuteNonQuery();
                        count++;
                    }
                    tx.Commit();
                }
                ss.BulkTable = null;
                resp.Done(0xFD, 0x10, 0, count);
            }
            catch (Exception e)
            {
                ss.BulkTable = null;
                resp.Error(e.Message);
                resp.Done(0xFD, 0x02, 0, 0);
            }
        }
    }

    static SqlT Map(string type)
    {
        switch (type.ToLowerInvariant())
        {
            case "tinyint": return SqlT.Int1;
            case "smallint": return SqlT.Int2;
            case "int": return SqlT.Int4;
            case "bigint": return SqlT.Int8;
            case "bit": return SqlT.Bit;
            case "real": return SqlT.Flt4;
            case "float": case "decimal": case "numeric": case "money": case "smallmoney": return SqlT.Flt8;
            case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return SqlT.DateTime;
            case "date": return SqlT.Date;
            case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return SqlT.VarBin;
            default: return SqlT.NVar;
        }
    }

    // The type of an expression column, from its values (as SQL Server types count(*), sum(int) ...).
    static SqlT Infer(List<object[]> rows, int i)
    {
        SqlT t = SqlT.Int4;
        foreach (var r in rows)
        {
            object v = r[i];
            if (v is string) return SqlT.NVar;
            if (v is byte[]) return SqlT.VarBin;
            if (v is double) t = SqlT.Flt8;
            else if (v is long l && (l > int.MaxValue || l < int.MinValue) && t == SqlT.Int4) t = SqlT.Int8;
        }
        return t;
    }

    // A SQLite value as the column's type; a value that does not convert is an error, as in SQL Server.
    static object ToType(SqlT t, object v)
    {
        if (v == null) return null;
        string s = v as string;
        switch (t)
        {
            case SqlT.Int1: case SqlT.Int2: case SqlT.Int4: case SqlT.Int8:
                long l;
                if (v is long x) l = x;
                else if (v is double dv) l = (long)Math.Truncate(dv);
                else if (s != null && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out x)) l = x;
                else if (s != null && double.TryParse(s, NumberStyles.Float, Inv, out dv)) l = (long)Math.Truncate(dv);
                else if (s != null && bool.TryParse(s.Trim(), out bool bv)) l = bv ? 1 : 0;
                else throw new FormatException("Conversion failed when converting the value '" + v + "' to an integer type.");
                long max = t == SqlT.Int1 ? 255 : t == SqlT.Int2 ? short.MaxValue : t == SqlT.Int4 ? int.MaxValue : long.MaxValue;
                long min = t == SqlT.Int1 ? 0 : t == SqlT.Int2 ? short.MinValue : t == SqlT.Int4 ? int.MinValue : long.MinValue;
                if (l > max || l < min) throw new OverflowException("Arithmetic overflow error converting " + l + " to data type " + t + ".");
                return l;
            case SqlT.Bit:
                if (v is long lb) return lb != 0;
                if (v is double db) return db != 0;
                if (s != null && bool.TryParse(s.Trim(), out bool b)) return b;
                if (s != null && long.TryParse(s.Trim(), out long lb2)) return lb2 != 0;
                throw new FormatException("Conversion failed when converting the value '" + v + "' to data type bit.");
            case SqlT.Flt4: case SqlT.Flt8:
                if (v is long lf) return (double)lf;
                if (v is double) return v;
                if (s != null && double.TryParse(s, NumberStyles.Float, Inv, out double d)) return d;
                throw new FormatException("Error converting data type varchar to float: '" + v + "'.");
            case SqlT.DateTime: case SqlT.Date:
                return ToDate(v);
            case SqlT.NVar:
                if (v is double df) return df.ToString("R", Inv);
                if (v is byte[] bytes) return "0x" + Convert.ToHexString(bytes);
                return Convert.ToString(v, Inv);
            default:
                return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
        }
    }

    static DateTime ToDate(object v)
    {
        if (v is long l) return Zero.AddDays(l);
        if (v is double d) return Zero.AddDays(d);
        string s = Convert.ToString(v, Inv);
        if (s.Trim().Length == 0) return Zero; // '' is 1900-01-01 in SQL Server
        if (Sql.TryDate(s, out var r)) return r;
        throw new FormatException("Conversion failed when converting date and/or time from character string '" + s + "'.");
    }

    // A request value as SQLite keeps it: datetimes as 'yyyy-MM-dd HH:mm:ss.fff' text, bits as 0/1.
    static object Store(object v)
    {
        switch (v)
        {
            case null: return null;
            case bool b: return b ? 1L : 0L;
            case DateTime d: return d.ToString(Sql.DateFormat, Inv);
            case float f: return (double)f;
            case decimal m: return (double)m;
            case string _: case byte[] _: case long _: case double _: return v;
            default: return Convert.ToInt64(v, Inv);
        }
    }

    static DateTime Add(string part, double n, DateTime d)
    {
        switch (part)
        {
            case "year": case "yy": case "yyyy": return d.AddYears((int)n);
            case "month": case "mm": case "m": return d.AddMonths((int)n);
            case "day": case "dd": case "d": return d.AddDays((int)n);
            case "hour": case "hh": return d.AddHours((int)n);
            case "minute": case "mi": case "n": return d.AddMinutes((int)n);
            case "second": case "ss": case "s": return d.AddSeconds((int)n);
            case "millisecond": case "ms": return d.AddMilliseconds((int)n);
            default: throw new NotSupportedException("stand-in: DATEADD datepart " + part);
        }
    }

    // DATEDIFF counts the boundaries crossed, so both ends are cut to the datepart first.
    static long Diff(string part, DateTime a, DateTime b)
    {
        long Cut(DateTime x, long unit) => x.Ticks / unit;
        switch (part)
        {
            case "year": case "yy": case "yyyy": return b.Year - a.Year;
            case "month": case "mm": case "m": return (b.Year - a.Year) * 12 + b.Month - a.Month;
            case "day": case "dd": case "d": return Cut(b, TimeSpan.TicksPerDay) - Cut(a, TimeSpan.TicksPerDay);
            case "hour": case "hh": return Cut(b, TimeSpan.TicksPerHour) - Cut(a, TimeSpan.TicksPerHour);
            case "minute": case "mi": case "n": return Cut(b, TimeSpan.TicksPerMinute) - Cut(a, TimeSpan.TicksPerMinute);
            case "second": case "ss": case "s": return Cut(b, TimeSpan.TicksPerSecond) - Cut(a, TimeSpan.TicksPerSecond);
            case "millisecond": case "ms": return Cut(b, TimeSpan.TicksPerMillisecond) - Cut(a, TimeSpan.TicksPerMillisecond);
            default: throw new NotSupportedException("stand-in: DATEDIFF datepart " + part);
        }
    }
}
