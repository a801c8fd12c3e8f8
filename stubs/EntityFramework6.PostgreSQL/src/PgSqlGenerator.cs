// Stands in for an EF6 PostgreSQL provider: turns the EF6 command trees (query, insert, update,
// delete, function call) into PostgreSQL text, with the tree's parameters and constants as Npgsql parameters.
// Identifiers are written quoted, as the SSDL names them. Each relational node either adds its
// clause to the SELECT being built or, where SQL's clause order forbids that, closes it as a
// subquery "(SELECT ... AS "c0", ...) AS tN" and goes on over that.
namespace EntityFramework6.PostgreSQL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using Npgsql;
    using NpgsqlTypes;

    internal class PgSqlGenerator
    {
        // A value in SQL: one column (Col) or a row of named values (Rec), as the tree's types nest.
        abstract class Sql { }

        sealed class Col : Sql
        {
            public readonly string Text;
            public Col(string text) { Text = text; }
        }

        sealed class Rec : Sql
        {
            public readonly List<KeyValuePair<string, Sql>> Fields = new List<KeyValuePair<string, Sql>>();
            public Rec Add(string name, Sql value) { Fields.Add(new KeyValuePair<string, Sql>(name, value)); return this; }
            public Sql Get(string name) { return Fields.First(f => f.Key == name).Value; }
        }

        // One SELECT being built: its FROM items, the current row over them, and the clauses set so far.
        sealed class Select
        {
            public string From;
            public Sql Row;
            public bool IsJoin, Projected, Distinct;
            public readonly List<string> Where = new List<string>();
            public List<string> GroupBy, OrderBy;
            public string Limit, Offset;

            public bool Bare { get { return !Projected && !Distinct && Where.Count == 0 && GroupBy == null && OrderBy == null && Limit == null && Offset == null; } }
            public bool CanFilter { get { return !Projected && !Distinct && GroupBy == null && Limit == null && Offset == null; } }
            public bool CanSort { get { return !Distinct && Limit == null && Offset == null; } }
        }

        /// <summary>
        /// EF6 also defines canonical functions that have no entry here, such as DiffMilliseconds,
        /// AddMicroseconds, CurrentDateTimeOffset, GetTotalOffsetMinutes and CreateTime. Function
        /// throws NotSupportedException for them, so in this stub a query that uses one fails when
        /// its SQL is generated.
        /// </summary>
        static readonly Dictionary<string, string> Canonical = new Dictionary<string, string>
        {
            ["Concat"] = "({0} || {1})",
            ["Contains"] = "(strpos({0}, {1}) > 0)",
            ["StartsWith"] = "(strpos({0}, {1}) = 1)",
            ["EndsWith"] = "(right({0}, length({1})) = {1})",
            ["IndexOf"] = "strpos({1}, {0})",
            ["Length"] = "length({0})",
            ["Substring"] = "substr({0}, {1}, {2})",
            ["Left"] = "left({0}, {1})",
            ["Right"] = "right({0}, {1})",
            ["ToLower"] = "lower({0})",
            ["ToUpper"] = "upper({0})",
            ["Trim"] = "btrim({0})",
            ["LTrim"] = "ltrim({0})",
            ["RTrim"] = "rtrim({0})",
            ["Replace"] = "replace({0}, {1}, {2})",
            ["Reverse"] = "reverse({0})",
            ["Year"] = "CAST(EXTRACT(YEAR FROM {0}) AS int4)",
            ["Month"] = "CAST(EXTRACT(MONTH FROM {0}) AS int4)",
            ["Day"] = "CAST(EXTRACT(DAY FROM {0}) AS int4)",
            ["DayOfYear"] = "CAST(EXTRACT(DOY FROM {0}) AS int4)",
            ["Hour"] = "CAST(EXTRACT(HOUR FROM {0}) AS int4)",
            ["Minute"] = "CAST(EXTRACT(MINUTE FROM {0}) AS int4)",
            ["Second"] = "CAST(floor(EXTRACT(SECOND FROM {0})) AS int4)",
            ["Millisecond"] = "(CAST(floor(EXTRACT(MILLISECONDS FROM {0})) AS int4) % 1000)",
            ["CurrentDateTime"] = "LOCALTIMESTAMP",
            ["CurrentUtcDateTime"] = "CAST(now() AT TIME ZONE 'UTC' AS timestamp)",
            ["TruncateTime"] = "date_trunc('day', {0})",
            ["CreateDateTime"] = "make_timestamp({0}, {1}, {2}, {3}, {4}, {5})",
            ["AddYears"] = "({0} + {1} * INTERVAL '1 year')",
            ["AddMonths"] = "({0} + {1} * INTERVAL '1 month')",
            ["AddDays"] = "({0} + {1} * INTERVAL '1 day')",
            ["AddHours"] = "({0} + {1} * INTERVAL '1 hour')",
            ["AddMinutes"] = "({0} + {1} * INTERVAL '1 minute')",
            ["AddSeconds"] = "({0} + {1} * INTERVAL '1 second')",
            ["AddMilliseconds"] = "({0} + {1} * INTERVAL '1 millisecond')",
            ["DiffYears"] = "CAST(EXTRACT(YEAR FROM {1}) - EXTRACT(YEAR FROM {0}) AS int4)",
            ["DiffMonths"] = "CAST((EXTRACT(YEAR FROM {1}) - EXTRACT(YEAR FROM {0})) * 12 + EXTRACT(MONTH FROM {1}) - EXTRACT(MONTH FROM {0}) AS int4)",
            ["DiffDays"] = "(CAST({1} AS date) - CAST({0} AS date))",
            ["DiffHours"] = "CAST(EXTRACT(EPOCH FROM date_trunc('hour', {1}) - date_trunc('hour', {0})) / 3600 AS int4)",
            ["DiffMinutes"] = "CAST(EXTRACT(EPOCH FROM date_trunc('minute', {1}) - date_trunc('minute', {0})) / 60 AS int4)",
            ["DiffSeconds"] = "CAST(EXTRACT(EPOCH FROM date_trunc('second', {1}) - date_trunc('second', {0})) AS int4)",
            ["Abs"] = "abs({0})",
            ["Ceiling"] = "ceil({0})",
            ["Floor"] = "floor({0})",
            ["Round"] = "round({0})",
            ["Round2"] = "round(CAST({0} AS numeric), {1})",
            ["Truncate"] = "trunc(CAST({0} AS numeric), {1})",
            ["Power"] = "power({0}, {1})",
            ["BitwiseAnd"] = "({0} & {1})",
            ["BitwiseOr"] = "({0} | {1})",
            ["BitwiseXor"] = "({0} # {1})",
            ["BitwiseNot"] = "(~{0})",
            ["NewGuid"] = "gen_random_uuid()",
        };

        static readonly Dictionary<string, string> Aggregates = new Dictionary<string, string>
        {
            ["Count"] = "COUNT", ["BigCount"] = "COUNT", ["Sum"] = "SUM", ["Avg"] = "AVG", ["Min"] = "MIN", ["Max"] = "MAX",
            ["StDev"] = "stddev_samp", ["StDevP"] = "stddev_pop", ["Var"] = "var_samp", ["VarP"] = "var_pop",
        };

        readonly NpgsqlParameterCollection parameters;
        int aliases;

        public PgSqlGenerator(NpgsqlParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public string Generate(DbCommandTree tree)
        {
            foreach (var p in tree.Parameters)
                parameters.Add(new NpgsqlParameter(p.Key, NpgType(p.Value)));
            var none = new Dictionary<string, Sql>();
            switch (tree)
            {
                case DbQueryCommandTree q:
                    return Render(Rel(q.Query, none));
                case DbInsertCommandTree i:
                {
                    var env = Target(i.Target, out var table);
                    var sets = i.SetClauses.Cast<DbSetClause>().ToList();
                    return "INSERT INTO " + table + (sets.Count == 0 ? " DEFAULT VALUES"
                        : " (" + string.Join(", ", sets.Select(s => S(s.Property, env))) + ") VALUES (" + string.Join(", ", sets.Select(s => S(s.Value, env))) + ")")
                        + Returning(i.Returning, env);
                }
                case DbUpdateCommandTree u:
                {
                    var env = Target(u.Target, out var table);
                    var sets = u.SetClauses.Cast<DbSetClause>().Select(s => S(s.Property, env) + " = " + S(s.Value, env)).ToList();
                    if (sets.Count == 0)
                    {
                        // Nothing to set (only the row's check or its generated values): a no-op assignment.
                        var key = Q(((DbScanExpression)u.Target.Expression).Target.ElementType.KeyMembers[0].Name);
                        sets.Add(key + " = " + key);
                    }
                    return "UPDATE " + table + " SET " + string.Join(", ", sets) + " WHERE " + S(u.Predicate, env) + Returning(u.Returning, env);
                }
                case DbDeleteCommandTree d:
                {
                    var env = Target(d.Target, out var table);
                    return "DELETE FROM " + table + " WHERE " + S(d.Predicate, env);
                }
                case DbFunctionCommandTree f:
                {
                    var fn = f.EdmFunction;
                    foreach (var fp in fn.Parameters)
                        parameters[fp.Name].Direction = fp.Mode == ParameterMode.Out ? ParameterDirection.Output
                            : fp.Mode == ParameterMode.InOut ? ParameterDirection.InputOutput : ParameterDirection.Input;
                    if (!string.IsNullOrEmpty(fn.CommandTextAttribute))
                        return fn.CommandTextAttribute;
                    return "SELECT * FROM " + Name(fn.Schema, fn.StoreFunctionNameAttribute ?? fn.Name)
                        + "(" + string.Join(", ", fn.Parameters.Where(p => p.Mode != ParameterMode.Out).Select(p => "@" + p.Name)) + ")";
                }
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        // ---- relational expressions ----

        Select Rel(DbExpression e, Dictionary<string, Sql> env)
        {
            switch (e)
            {
                case DbScanExpression scan:
                {
                    var a = Alias();
                    var set = scan.Target;
                    var from = !string.IsNullOrEmpty(set.DefiningQuery) ? "(" + set.DefiningQuery + ")" : Name(set.Schema, set.Table ?? set.Name);
                    var row = new Rec();
                    foreach (var p in Props(set.ElementType))
                        row.Add(p.Name, new Col(a + "." + Q(p.Name)));
                    return new Select { From = from + " AS " + a, Row = row };
                }
                case DbFilterExpression f:
                {
                    var s = Input(f.Input.Expression, env, x => x.CanFilter);
                    s.Where.Add(S(f.Predicate, With(env, f.Input.VariableName, s.Row)));
                    return s;
                }
                case DbProjectExpression p:
                {
                    var s = Input(p.Input.Expression, env, x => !x.Distinct);
                    s.Row = Sc(p.Projection, With(env, p.Input.VariableName, s.Row));
                    s.Projected = true;
                    return s;
                }
                case DbSortExpression o:
                {
                    var s = Input(o.Input.Expression, env, x => x.CanSort);
                    s.OrderBy = SortKeys(o.SortOrder, With(env, o.Input.VariableName, s.Row));
                    return s;
                }
                case DbSkipExpression k:
                {
                    var s = Input(k.Input.Expression, env, x => x.CanSort);
                    s.OrderBy = SortKeys(k.SortOrder, With(env, k.Input.VariableName, s.Row));
                    s.Offset = S(k.Count, env);
                    return s;
                }
                case DbLimitExpression l:
                {
                    var s = Input(l.Argument, env, x => x.Limit == null);
                    s.Limit = S(l.Limit, env);
                    return s;
                }
                case DbDistinctExpression d:
                {
                    var s = Input(d.Argument, env, x => x.OrderBy == null && x.Limit == null && x.Offset == null);
                    s.Distinct = true;
                    return s;
                }
                case DbGroupByExpression g:
                {
                    var s = Input(g.Input.Expression, env, x => x.CanFilter && x.OrderBy == null);
                    var inner = With(With(env, g.Input.VariableName, s.Row), g.Input.GroupVariableName, s.Row);
                    var names = Props(((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType).Select(p => p.Name).ToList();
                    var row = new Rec();
                    s.GroupBy = new List<string>();
                    foreach (var key in g.Keys)
                    {
                        var text = S(key, inner);
                        s.GroupBy.Add(text);
                        row.Add(names[row.Fields.Count], new Col(text));
                    }
                    foreach (var agg in g.Aggregates.Cast<DbFunctionAggregate>())
                        row.Add(names[row.Fields.Count], new Col(Aggregate(agg.Function, agg.Distinct, agg.Arguments.Select(x => S(x, inner)).FirstOrDefault(), agg.ResultType)));
                    s.Row = row;
                    s.Projected = true;
                    return s;
                }
                case DbJoinExpression j:
                {
                    var l = FromItem(j.Left.Expression, env);
                    var r = FromItem(j.Right.Expression, env);
                    var inner = With(With(env, j.Left.VariableName, l.Row), j.Right.VariableName, r.Row);
                    var kind = j.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : j.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                    return new Select
                    {
                        From = l.From + kind + Paren(r) + " ON " + S(j.JoinCondition, inner),
                        Row = new Rec().Add(j.Left.VariableName, l.Row).Add(j.Right.VariableName, r.Row),
                        IsJoin = true
                    };
                }
                case DbCrossJoinExpression c:
                {
                    var items = c.Inputs.Select(b => FromItem(b.Expression, env)).ToList();
                    var row = new Rec();
                    for (var i = 0; i < items.Count; i++)
                        row.Add(c.Inputs[i].VariableName, items[i].Row);
                    return new Select { From = string.Join(" CROSS JOIN ", items.Select(Paren)), Row = row, IsJoin = true };
                }
                case DbApplyExpression ap:
                {
                    var l = FromItem(ap.Input.Expression, env);
                    var r = Wrap(Rel(ap.Apply.Expression, With(env, ap.Input.VariableName, l.Row)));
                    var outer = ap.ExpressionKind == DbExpressionKind.OuterApply;
                    return new Select
                    {
                        From = l.From + (outer ? " LEFT OUTER JOIN LATERAL " : " CROSS JOIN LATERAL ") + r.From + (outer ? " ON TRUE" : ""),
                        Row = new Rec().Add(ap.Input.VariableName, l.Row).Add(ap.Apply.VariableName, r.Row),
                        IsJoin = true
                    };
                }
                case DbUnionAllExpression _:
                case DbIntersectExpression _:
                case DbExceptExpression _:
                {
                    var b = (DbBinaryExpression)e;
                    var l = Rel(b.Left, env);
                    var op = e is DbUnionAllExpression ? " UNION ALL " : e is DbIntersectExpression ? " INTERSECT " : " EXCEPT ";
                    return Over("(" + Render(l) + ")" + op + "(" + Render(Rel(b.Right, env)) + ")", l.Row);
                }
                case DbNewInstanceExpression n when n.ResultType.EdmType is CollectionType ct:
                {
                    var rows = n.Arguments.Select(x => Sc(x, env)).ToList();
                    if (rows.Count == 0)
                    {
                        var empty = new Select { Row = NullOf(ct.TypeUsage) };
                        empty.Where.Add("FALSE");
                        return Over(Render(empty), empty.Row);
                    }
                    return Over(string.Join(" UNION ALL ", rows.Select(r => Render(new Select { Row = r }))), rows[0]);
                }
            }
            throw new NotSupportedException("PostgreSQL provider stand-in: " + e.ExpressionKind);
        }

        Select Input(DbExpression e, Dictionary<string, Sql> env, Func<Select, bool> canExtend)
        {
            var s = Rel(e, env);
            return canExtend(s) ? s : Wrap(s);
        }

        Select FromItem(DbExpression e, Dictionary<string, Sql> env)
        {
            var s = Rel(e, env);
            return s.Bare ? s : Wrap(s);
        }

        static string Paren(Select s)
        {
            return s.IsJoin ? "(" + s.From + ")" : s.From;
        }

        Select Wrap(Select s)
        {
            return Over(Render(s), s.Row);
        }

        // A new SELECT over a finished query text whose columns are "c0".."cN" in the order of shape's leaves.
        Select Over(string query, Sql shape)
        {
            var a = Alias();
            var i = 0;
            return new Select { From = "(" + query + ") AS " + a, Row = Remap(shape, a, ref i) };
        }

        static Sql Remap(Sql shape, string alias, ref int i)
        {
            if (shape is Col)
                return new Col(alias + ".\"c" + i++ + "\"");
            var r = new Rec();
            foreach (var f in ((Rec)shape).Fields)
                r.Add(f.Key, Remap(f.Value, alias, ref i));
            return r;
        }

        static void Leaves(Sql row, List<string> into)
        {
            if (row is Col c)
                into.Add(c.Text);
            else
                foreach (var f in ((Rec)row).Fields)
                    Leaves(f.Value, into);
        }

        static string Render(Select s)
        {
            var cols = new List<string>();
            Leaves(s.Row, cols);
            var sb = new StringBuilder("SELECT ");
            if (s.Distinct)
                sb.Append("DISTINCT ");
            sb.Append(cols.Count == 0 ? "1 AS \"c0\"" : string.Join(", ", cols.Select((c, i) => c + " AS \"c" + i + "\"")));
            if (s.From != null)
                sb.Append(" FROM ").Append(s.From);
            if (s.Where.Count > 0)
                sb.Append(" WHERE ").Append(string.Join(" AND ", s.Where));
            if (s.GroupBy != null && s.GroupBy.Count > 0)
                sb.Append(" GROUP BY ").Append(string.Join(", ", s.GroupBy));
            if (s.OrderBy != null && s.OrderBy.Count > 0)
                sb.Append(" ORDER BY ").Append(string.Join(", ", s.OrderBy));
            if (s.Limit != null)
                sb.Append(" LIMIT ").Append(s.Limit);
            if (s.Offset != null)
                sb.Append(" OFFSET ").Append(s.Offset);
            return sb.ToString();
        }

        List<string> SortKeys(IList<DbSortClause> keys, Dictionary<string, Sql> env)
        {
            // Nulls sort as the smallest values, as on the SQL Server the model was made for.
            return keys.Select(k => S(k.Expression, env) + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")).ToList();
        }

        // ---- scalar expressions ----

        Sql Sc(DbExpression e, Dictionary<string, Sql> env)
        {
            switch (e)
            {
                case DbVariableReferenceExpression v:
                    return env[v.VariableName];
                case DbPropertyExpression p:
                    return ((Rec)Sc(p.Instance, env)).Get(p.Property.Name);
                case DbNewInstanceExpression n when !(n.ResultType.EdmType is CollectionType):
                {
                    var r = new Rec();
                    var props = Props(n.ResultType.EdmType).ToList();
                    for (var i = 0; i < props.Count; i++)
                        r.Add(props[i].Name, Sc(n.Arguments[i], env));
                    return r;
                }
                case DbNullExpression n when !(n.ResultType.EdmType is PrimitiveType):
                    return NullOf(n.ResultType);
            }
            return new Col(S(e, env));
        }

        string S(DbExpression e, Dictionary<string, Sql> env)
        {
            switch (e)
            {
                case DbVariableReferenceExpression _:
                case DbPropertyExpression _:
                case DbNewInstanceExpression n when !(n.ResultType.EdmType is CollectionType):
                    if (Sc(e, env) is Col col)
                        return col.Text;
                    throw new NotSupportedException("PostgreSQL provider stand-in: a row where one value is wanted");
                case DbConstantExpression c:
                    return Parameter(c);
                case DbNullExpression n:
                    return "CAST(NULL AS " + PgType(n.ResultType) + ")";
                case DbParameterReferenceExpression p:
                    return "@" + p.ParameterName;
                case DbComparisonExpression c:
                {
                    var op = c.ExpressionKind == DbExpressionKind.Equals ? " = " : c.ExpressionKind == DbExpressionKind.NotEquals ? " <> "
                        : c.ExpressionKind == DbExpressionKind.LessThan ? " < " : c.ExpressionKind == DbExpressionKind.LessThanOrEquals ? " <= "
                        : c.ExpressionKind == DbExpressionKind.GreaterThan ? " > " : " >= ";
                    return "(" + S(c.Left, env) + op + S(c.Right, env) + ")";
                }
                case DbAndExpression a:
                    return "(" + S(a.Left, env) + " AND " + S(a.Right, env) + ")";
                case DbOrExpression o:
                    return "(" + S(o.Left, env) + " OR " + S(o.Right, env) + ")";
                case DbNotExpression n:
                    return "(NOT " + S(n.Argument, env) + ")";
                case DbIsNullExpression n:
                    return "(" + S(n.Argument, env) + " IS NULL)";
                case DbArithmeticExpression a:
                {
                    if (a.ExpressionKind == DbExpressionKind.UnaryMinus)
                        return "(-" + S(a.Arguments[0], env) + ")";
                    var op = a.ExpressionKind == DbExpressionKind.Plus ? " + " : a.ExpressionKind == DbExpressionKind.Minus ? " - "
                        : a.ExpressionKind == DbExpressionKind.Multiply ? " * " : a.ExpressionKind == DbExpressionKind.Divide ? " / " : " % ";
                    return "(" + S(a.Arguments[0], env) + op + S(a.Arguments[1], env) + ")";
                }
                case DbLikeExpression l:
                    return "(" + S(l.Argument, env) + " LIKE " + S(l.Pattern, env) + " ESCAPE " + (l.Escape is DbNullExpression ? "''" : S(l.Escape, env)) + ")";
                case DbCaseExpression c:
                {
                    var sb = new StringBuilder("CASE");
                    for (var i = 0; i < c.When.Count; i++)
                        sb.Append(" WHEN ").Append(S(c.When[i], env)).Append(" THEN ").Append(S(c.Then[i], env));
                    return sb.Append(" ELSE ").Append(S(c.Else, env)).Append(" END").ToString();
                }
                case DbCastExpression c:
                    return "CAST(" + S(c.Argument, env) + " AS " + PgType(c.ResultType) + ")";
                case DbIsEmptyExpression i:
                    return "(NOT EXISTS (" + Render(Rel(i.Argument, env)) + "))";
                case DbElementExpression el:
                {
                    var s = Rel(el.Argument, env);
                    var cols = new List<string>();
                    Leaves(s.Row, cols);
                    s.Row = new Col(cols[0]);
                    return "(" + Render(s) + ")";
                }
                case DbInExpression i:
                    return i.List.Count == 0 ? "FALSE" : "(" + S(i.Item, env) + " IN (" + string.Join(", ", i.List.Select(x => S(x, env))) + "))";
                case DbQuantifierExpression q:
                {
                    var s = Input(q.Input.Expression, env, x => x.CanFilter);
                    var pred = S(q.Predicate, With(env, q.Input.VariableName, s.Row));
                    if (q.ExpressionKind == DbExpressionKind.Any)
                    {
                        s.Where.Add(pred);
                        return "(EXISTS (" + Render(s) + "))";
                    }
                    s.Where.Add("(" + pred + ") IS NOT TRUE");
                    return "(NOT EXISTS (" + Render(s) + "))";
                }
                case DbFunctionExpression f:
                    return Function(f, env);
            }
            throw new NotSupportedException("PostgreSQL provider stand-in: " + e.ExpressionKind);
        }

        string Function(DbFunctionExpression f, Dictionary<string, Sql> env)
        {
            var fn = f.Function;
            if (fn.NamespaceName == "Edm")
            {
                if (Aggregates.ContainsKey(fn.Name) && f.Arguments.Count == 1 && f.Arguments[0].ResultType.EdmType is CollectionType)
                {
                    // An aggregate over a collection: a scalar subquery over its first column.
                    var s = Wrap(Rel(f.Arguments[0], env));
                    var cols = new List<string>();
                    Leaves(s.Row, cols);
                    return "(SELECT " + Aggregate(fn, false, cols[0], f.ResultType) + " FROM " + s.From + ")";
                }
                var args = f.Arguments.Select(x => S(x, env)).ToArray();
                var name = fn.Name == "Round" && args.Length == 2 ? "Round2" : fn.Name;
                if (Canonical.TryGetValue(name, out var template))
                    return string.Format(CultureInfo.InvariantCulture, template, args);
                throw new NotSupportedException("PostgreSQL provider stand-in: Edm." + fn.Name);
            }
            var store = fn.StoreFunctionNameAttribute ?? fn.Name;
            var call = fn.BuiltInAttribute ? store : Name(fn.Schema, store);
            return fn.NiladicFunctionAttribute ? call : call + "(" + string.Join(", ", f.Arguments.Select(x => S(x, env))) + ")";
        }

        // COUNT gives int8 and SUM/AVG widen in PostgreSQL; the result is cast back to the type EF reads.
        static string Aggregate(EdmFunction fn, bool distinct, string arg, TypeUsage resultType)
        {
            var call = Aggregates[fn.Name] + "(" + (distinct ? "DISTINCT " : "") + (arg ?? "*") + ")";
            return fn.Name == "BigCount" ? call : "CAST(" + call + " AS " + PgType(resultType) + ")";
        }

        // ---- modification targets ----

        Dictionary<string, Sql> Target(DbExpressionBinding target, out string table)
        {
            var set = ((DbScanExpression)target.Expression).Target;
            table = Name(set.Schema, set.Table ?? set.Name);
            var row = new Rec();
            foreach (var p in Props(set.ElementType))
                row.Add(p.Name, new Col(Q(p.Name)));
            return With(new Dictionary<string, Sql>(), target.VariableName, row);
        }

        // EF reads the returned values by column name.
        string Returning(DbExpression returning, Dictionary<string, Sql> env)
        {
            if (returning == null)
                return "";
            return " RETURNING " + string.Join(", ", ((Rec)Sc(returning, env)).Fields.Select(f => ((Col)f.Value).Text + " AS " + Q(f.Key)));
        }

        string Parameter(DbConstantExpression c)
        {
            var name = "p" + parameters.Count;
            parameters.Add(new NpgsqlParameter(name, NpgType(c.ResultType)) { Value = c.Value });
            return "@" + name;
        }

        // ---- types, names, literals ----

        static IEnumerable<EdmProperty> Props(EdmType type)
        {
            return ((StructuralType)type).Members.OfType<EdmProperty>();
        }

        static Sql NullOf(TypeUsage type)
        {
            if (type.EdmType is PrimitiveType)
                return new Col("CAST(NULL AS " + PgType(type) + ")");
            var r = new Rec();
            foreach (var p in Props(type.EdmType))
                r.Add(p.Name, NullOf(p.TypeUsage));
            return r;
        }

        static Dictionary<string, Sql> With(Dictionary<string, Sql> env, string name, Sql row)
        {
            return new Dictionary<string, Sql>(env) { [name] = row };
        }

        string Alias()
        {
            return "t" + ++aliases;
        }

        static string Q(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        static string Name(string schema, string name)
        {
            return (string.IsNullOrEmpty(schema) ? "" : Q(schema) + ".") + Q(name);
        }

        internal static string StoreTypeName(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return "int2";
                case PrimitiveTypeKind.Int32: return "int4";
                case PrimitiveTypeKind.Int64: return "int8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Decimal: return "numeric";
                case PrimitiveTypeKind.String: return "text";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
                case PrimitiveTypeKind.Time: return "interval";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
            }
            throw new NotSupportedException("PostgreSQL provider stand-in: " + kind);
        }

        static string PgType(TypeUsage type)
        {
            return StoreTypeName(((PrimitiveType)type.EdmType).PrimitiveTypeKind);
        }

        static NpgsqlDbType NpgType(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.DateTimeOffset: return NpgsqlDbType.TimestampTz;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Interval;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                default: return NpgsqlDbType.Text;
            }
        }
    }
}
