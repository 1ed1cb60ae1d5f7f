// Stand-in for System.Data.OleDb (Jet provider) over SQLite: the Jet functions the program's SQL calls
// that SQLite lacks (Switch, Format, Left, IsNull), registered as SQLite functions. IIf is SQLite's own.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetFunctions
    {
        static bool registered;

        public static void Register()
        {
            if (registered) return;
            registered = true;
            SqliteFunction.RegisterFunction(typeof(JetSwitch));
            SqliteFunction.RegisterFunction(typeof(JetFormat));
            SqliteFunction.RegisterFunction(typeof(JetLeft));
            SqliteFunction.RegisterFunction(typeof(JetIsNull));
        }

        /// <summary>Switch(cond1, value1, cond2, value2, ...): the value after the first true condition.</summary>
        [SqliteFunction(Name = "switch", Arguments = -1, FuncType = FunctionType.Scalar)]
        public sealed class JetSwitch : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                for (int i = 0; i + 1 < args.Length; i += 2)
                {
                    object c = args[i];
                    if (c != null && !(c is DBNull) && Convert.ToDouble(c, CultureInfo.InvariantCulture) != 0)
                        return args[i + 1];
                }
                return DBNull.Value;
            }
        }

        [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class JetFormat : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return (object)JetValues.Format(args[0], args[1] as string) ?? DBNull.Value;
            }
        }

        [SqliteFunction(Name = "jet_left", Arguments = 2, FuncType = FunctionType.Scalar)]
        public sealed class JetLeft : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull) return DBNull.Value;
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                int n = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
                return s.Length <= n ? s : s.Substring(0, n);
            }
        }

        /// <summary>IsNull(x): Jet's True (-1) when x is null, else False (0).</summary>
        [SqliteFunction(Name = "jet_isnull", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class JetIsNull : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] == null || args[0] is DBNull ? -1L : 0L;
            }
        }
    }
}
