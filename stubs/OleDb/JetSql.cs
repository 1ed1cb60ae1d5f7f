// Stand-in for System.Data.OleDb (Jet provider) over SQLite: turns the Jet SQL the program writes into
// SQLite SQL. Outside '...' literals: #date# literals, @name / :name / ? markers (all become ?, bound
// by position), TOP n, left( and isnull( (SQLite keywords), DELETE without FROM, UPDATE T AS A SET A.col,
// and (SELECT ...) UNION (SELECT ...) operands. Date-looking literals take the one stored date form.
using System.Collections.Generic;
using System.Text;

namespace System.Data.OleDb
{
    internal sealed class JetSql
    {
        enum K { Space, Word, Num, Str, Brk, Mark, Punct }

        sealed class Tok
        {
            public K Kind;
            public string Text;
            public string Name;
            public Tok(K kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return Kind == K.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        }

        public string Sql;
        /// <summary>Marker names in order of occurrence (null for ?).</summary>
        public List<string> Markers = new List<string>();

        public static JetSql Translate(string jet)
        {
            JetSql r = new JetSql();
            List<Tok> t = Scan(jet ?? "");
            r.Rewrite(t);
            StringBuilder sb = new StringBuilder();
            foreach (Tok k in t)
            {
                sb.Append(k.Text);
                if (k.Kind == K.Mark) r.Markers.Add(k.Name);
            }
            r.Sql = sb.ToString();
            return r;
        }

        /// <summary>The table after the first FROM of a plain select (for the command builder).</summary>
        public static string TableOf(string select)
        {
            List<Tok> t = Scan(select ?? "");
            int i = 0;
            while (i < t.Count && !t[i].Is("from")) i++;
            int n = Next(t, i);
            if (n < 0) return null;
            string name = t[n].Text;
            return t[n].Kind == K.Brk ? name.Substring(1, name.Length - 2) : name;
        }

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_'; }

        static List<Tok> Scan(string s)
        {
            List<Tok> t = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    t.Add(new Tok(K.Space, s.Substring(i, j - i)));
                }
                else if (c == '\'')
                {
                    while (j < s.Length && !(s[j] == '\'' && (j + 1 >= s.Length || s[j + 1] != '\''))) j += s[j] == '\'' ? 2 : 1;
                    j = Math.Min(j + 1, s.Length);
                    string body = s.Substring(i + 1, Math.Max(0, j - i - 2));
                    string iso;
                    t.Add(new Tok(K.Str, JetValues.TryDate(body, false, out iso) ? "'" + iso + "'" : s.Substring(i, j - i)));
                }
                else if (c == '[' || c == '"')
                {
                    char end = c == '[' ? ']' : '"';
                    while (j < s.Length && s[j] != end) j++;
                    j = Math.Min(j + 1, s.Length);
                    t.Add(new Tok(c == '[' ? K.Brk : K.Str, s.Substring(i, j - i)));
                }
                else if (c == '#' && s.IndexOf('#', j) > 0 && (i == 0 || !IsWordChar(s[i - 1])))
                {
                    j = s.IndexOf('#', j);
                    string body = s.Substring(i + 1, j - i - 1).Trim();
                    j++;
                    string iso;
                    if (body.Length > 1 && (body[0] == '@' || body[0] == ':'))
                        t.Add(new Tok(K.Mark, "?") { Name = body.Substring(1) });
                    else
                        t.Add(new Tok(K.Str, JetValues.TryDate(body, true, out iso) ? "'" + iso + "'" : s.Substring(i, j - i)));
                }
                else if ((c == '@' || c == ':') && j < s.Length && (char.IsLetter(s[j]) || s[j] == '_'))
                {
                    while (j < s.Length && IsWordChar(s[j])) j++;
                    t.Add(new Tok(K.Mark, "?") { Name = s.Substring(i + 1, j - i - 1) });
                }
                else if (c == '?')
                {
                    t.Add(new Tok(K.Mark, "?"));
                }
                else if (char.IsDigit(c))
                {
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    t.Add(new Tok(K.Num, s.Substring(i, j - i)));
                }
                else if (IsWordChar(c))
                {
                    while (j < s.Length && IsWordChar(s[j])) j++;
                    t.Add(new Tok(K.Word, s.Substring(i, j - i)));
                }
                else
                {
                    t.Add(new Tok(K.Punct, c.ToString()));
                }
                i = j;
            }
            return t;
        }

        static int Next(List<Tok> t, int i)
        {
            for (i++; i < t.Count; i++)
                if (t[i].Kind != K.Space) return i;
            return -1;
        }

        static int Prev(List<Tok> t, int i)
        {
            for (i--; i >= 0; i--)
                if (t[i].Kind != K.Space) return i;
            return -1;
        }

        static bool IsPunct(List<Tok> t, int i, string p) { return i >= 0 && t[i].Kind == K.Punct && t[i].Text == p; }

        /// <summary>Index of the ) closing the ( at i, or of the end of the level holding i.</summary>
        static int Close(List<Tok> t, int i)
        {
            bool paren = IsPunct(t, i, "(");
            int depth = paren ? 0 : 1;
            for (int k = i; k < t.Count; k++)
            {
                if (IsPunct(t, k, "(")) depth++;
                else if (IsPunct(t, k, ")") && --depth == 0) return k;
                else if (IsPunct(t, k, ";") && depth == 1 && !paren) return k;
            }
            return t.Count;
        }

        void Rewrite(List<Tok> t)
        {
            int first = Next(t, -1);
            for (int i = 0; i < t.Count; i++)
            {
                Tok k = t[i];
                int n = Next(t, i);
                // left( and isnull( are keywords in SQLite: call the Jet functions under other names.
                if ((k.Is("left") || k.Is("isnull")) && IsPunct(t, n, "("))
                    k.Text = "jet_" + k.Text;
                // SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n, at the end of its level.
                else if (k.Is("top") && n >= 0 && t[n].Kind == K.Num && Prev(t, i) >= 0 && (t[Prev(t, i)].Is("select") || t[Prev(t, i)].Is("distinct")))
                {
                    int end = Close(t, i);
                    string limit = " LIMIT " + t[n].Text + " ";
                    if (end < t.Count) t[end].Text = limit + t[end].Text;
                    else t.Add(new Tok(K.Space, limit));
                    k.Text = "";
                    t[n].Text = "";
                }
                // (SELECT ...) as an operand of UNION: SQLite takes no brackets there, so make it a subquery.
                else if (IsPunct(t, i, "(") && n >= 0 && t[n].Is("select"))
                {
                    int p = Prev(t, i), c = Close(t, i), after = Next(t, c);
                    bool afterUnion = p >= 0 && (t[p].Is("union") || t[p].Is("all"));
                    bool beforeUnion = (p < 0 || IsPunct(t, p, "(")) && after >= 0 && t[after].Is("union");
                    if (afterUnion || beforeUnion)
                        k.Text = "SELECT * FROM (";
                }
            }
            if (first < 0) return;
            // DELETE table WHERE ... -> DELETE FROM table WHERE ...
            int second = Next(t, first);
            if (t[first].Is("delete") && second >= 0 && (t[second].Kind == K.Word || t[second].Kind == K.Brk) && !t[second].Is("from"))
                t[second].Text = "FROM " + t[second].Text;
            // UPDATE T AS A SET A.col=... : SQLite takes no qualifier on the columns set.
            if (t[first].Is("update") && second >= 0)
            {
                int asIx = Next(t, second), alias = Next(t, asIx), set = Next(t, alias);
                if (asIx >= 0 && t[asIx].Is("as") && alias >= 0 && set >= 0 && t[set].Is("set"))
                {
                    for (int i = set; i < t.Count && !t[i].Is("where"); i++)
                        if (t[i].Kind == K.Word && string.Equals(t[i].Text, t[alias].Text, StringComparison.OrdinalIgnoreCase) && IsPunct(t, i + 1, "."))
                        {
                            t[i].Text = "";
                            t[i + 1].Text = "";
                        }
                }
            }
        }
    }
}
