/*
 * Registers five scalar SQL functions with Mono.Data.Sqlite and implements their logic in static
 * helpers. Init has to run before any query uses TOLOWER, TOUPPER, CONTAINS, FORMATNUMBER or
 * FORMATDATE. Each nested SqliteFunction subclass turns its arguments into strings and hands them
 * to a static method. The two formatting functions return the raw text unchanged when it does not
 * parse.
 */
using System;
using Mono.Data.Sqlite;

namespace LorriLio.DbEngine
{
    public static class DbFunctions
    {
        internal static void Init(SqliteConnection sqliteConnection)
        {
            SqliteFunction.RegisterFunction(typeof(ToLowerFunction));
            SqliteFunction.RegisterFunction(typeof(ToUpperFunction));
            SqliteFunction.RegisterFunction(typeof(ContainsFunction));
            SqliteFunction.RegisterFunction(typeof(FormatNumberFunction));
            SqliteFunction.RegisterFunction(typeof(FormatDateFunction));
        }

        public static string ToLower(string input)
        {
            return input.ToLower();
        }

        public static string ToUpper(string input)
        {
            return input.ToUpper();
        }

        public static bool Contains(string input, string value)
        {
			// An empty or null search value matches everything.
			if (string.IsNullOrEmpty(value))
				return true;
            if (!string.IsNullOrEmpty(input))
            {
                // Splits the search text on single spaces, and every word must appear somewhere in
                // the input, ignoring case; e.g. "ab cd" matches "xxCDyyAB" but not "xxab".
                var _values = value.ToLower().Split(' ');
                var _input = input.ToLower();
                for (int i = 0; i < _values.Length; ++i)
                {
                    if (!_input.Contains(_values[i]))
                        return false;
                }
                return true;
            }
            // A null or empty input fails any non-empty search.
            return false;
        }

        public static string Format(string format, object value)
        {
            return string.Format(format, value);
        }

		[SqliteFunction(Name = "TOLOWER", Arguments = 1, FuncType = FunctionType.Scalar)]
		public class ToLowerFunction : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				return DbFunctions.ToLower(args[0].ToString());
			}
		}

		[SqliteFunction(Name = "TOUPPER", Arguments = 1, FuncType = FunctionType.Scalar)]
		public class ToUpperFunction : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				return DbFunctions.ToUpper(args[0].ToString());
			}
		}

		[SqliteFunction(Name = "CONTAINS", Arguments = 2, FuncType = FunctionType.Scalar)]
		public class ContainsFunction : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
                // The column value is the first argument and the search text the second, so SQL
                // reads CONTAINS(column, text).
                var target = args[0].ToString();
				var input = args[1].ToString();
				return DbFunctions.Contains(target, input);
			}
		}

		[SqliteFunction(Name = "FORMATNUMBER", Arguments = 2, FuncType = FunctionType.Scalar)]
		public class FormatNumberFunction : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				var format = args[1].ToString();

				var _argv = args[0].ToString();

				object value = null;
				int valueInt;
				double valueDouble;

				// Integers are tried first, so "42" is formatted as an int, "4.5" falls through to
				// double, and non-numeric text such as "n/a" is returned as it is.
				if (int.TryParse(_argv, out valueInt))
				{
					value = valueInt;
				}
				else if (double.TryParse(_argv, out valueDouble))
				{
					value = valueDouble;
				}
				else
					return _argv;

				// The format is a composite format string such as "{0:N2}", applied with the
				// current culture.
				return DbFunctions.Format(format, value);
			}
		}

		[SqliteFunction(Name = "FORMATDATE", Arguments = 2, FuncType = FunctionType.Scalar)]
		public class FormatDateFunction : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				var format = args[1].ToString();

				var _argv = args[0].ToString();

				DateTime value;

				// Parsing uses the current culture; text that is not a date is returned untouched
				// rather than failing the query.
				if (DateTime.TryParse(_argv, out value))
				{
					return DbFunctions.Format(format, value);
				}

				return _argv;

			}
		}
	}
}
