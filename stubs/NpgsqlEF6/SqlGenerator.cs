// Stand-in for the Entity Framework 6 provider for PostgreSQL, which no registry serves here:
// turns EF6 command trees into PostgreSQL text. Every relational node becomes its own SELECT
// with generated column names (c1, c2, ...); every value becomes a command parameter.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Text;
using Npgsql;

namespace NpgsqlEF6
{
    internal sealed class SqlGenerator
    {
        // A value in scope is either SQL text (a scalar) or a Record (a row or entity, by member name).
        sealed class Record : List<KeyValuePair<string, object>>
        {
            public object this[string name] { get { return this.First(m => m.Key == name).Value; } }
        }

        readonly NpgsqlCommand command;
        readonly NpgsqlManifest manifest;
        readonly Dictionary<string, object> scope = new Dictionary<string, object>();
        int aliases;

        public SqlGenerator(NpgsqlCommand command, NpgsqlManifest manifest)
        {
            this.command = command;
            this.manifest = manifest;
        }

        // The store type name that casts take: the manifest's store type of that kind.
        string SqlType(TypeUsage type)
        {
            return manifest.GetStoreType(type).EdmType.Name;
        }

        public string Generate(DbCommandTree tree)
        {
            foreach (var parameter in tree.Parameters)
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, NpgsqlManifest.DbTypeOf(parameter.Value)));
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                string from;
                Relation(query.Query, out from);
                return from.Substring(1, from.Length - 2);
            }
            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                Bind(insert.Target);
                var columns = insert.SetClauses.Cast<DbSetClause>().ToList();
                string sql = "INSERT INTO " + Table(insert.Target) + (columns.Count == 0 ? " DEFAULT VALUES"
                    : " (" + string.Join(", ", columns.Select(c => Column(c.Property))) + ") VALUES ("
                    + string.Join(", ", columns.Select(c => (string)Scalar(c.Value))) + ")");
                return sql + Returning(insert.Returning);
            }
            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                Bind(update.Target);
                var sets = update.SetClauses.Cast<DbSetClause>().Select(c => Column(c.Property) + " = " + Scalar(c.Value));
                return "UPDATE " + Table(update.Target) + " SET " + string.Join(", ", sets)
                    + " WHERE " + Scalar(update.Predicate) + Returning(update.Returning);
            }
            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
            {
                Bind(delete.Target);
                return "DELETE FROM " + Table(delete.Target) + " WHERE " + Scalar(delete.Predicate);
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        // The target of a data-modification command: its columns by plain quoted name.
        void Bind(DbExpressionBinding target)
        {
            scope[target.VariableName] = Columns(target.VariableType.EdmType, "");
        }

        static string Table(DbExpressionBinding target)
        {
            var set = ((DbScanExpression)target.Expression).Target;
            return Quote(set.Table ?? set.Name);
        }

        static string Column(DbExpression property)
        {
            return Quote(((DbPropertyExpression)property).Property.Name);
        }

        string Returning(DbExpression returning)
        {
            if (returning == null) return "";
            var row = (DbNewInstanceExpression)returning;
            var names = ((RowType)row.ResultType.EdmType).Properties;
            return " RETURNING " + string.Join(", ", row.Arguments.Select((a, i) => Scalar(a) + " AS " + Quote(names[i].Name)));
        }

        static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        static Record Columns(EdmType type, string prefix)
        {
            var record = new Record();
            foreach (var member in ((StructuralType)type).Members.OfType<EdmProperty>())
                record.Add(new KeyValuePair<string, object>(member.Name, prefix + Quote(member.Name)));
            return record;
        }

        // Qualifies the column names of a relation's shape with the alias it gets in a FROM clause.
        static object Qualify(object shape, string alias)
        {
            var record = shape as Record;
            if (record == null) return alias + "." + shape;
            var qualified = new Record();
            foreach (var member in record)
                qualified.Add(new KeyValuePair<string, object>(member.Key, Qualify(member.Value, alias)));
            return qualified;
        }

        static void Leaves(object shape, List<string> leaves)
        {
            var record = shape as Record;
            if (record == null) leaves.Add((string)shape);
            else foreach (var member in record) Leaves(member.Value, leaves);
        }

        // Renames the leaves of a shape to c1, c2, ... in order, as the SELECT list names them.
        static object Rename(object shape, ref int next)
        {
            var record = shape as Record;
            if (record == null) return "c" + (++next);
            var renamed = new Record();
            foreach (var member in record)
                renamed.Add(new KeyValuePair<string, object>(member.Key, Rename(member.Value, ref next)));
            return renamed;
        }

        // SELECT [DISTINCT] leaves AS c1, ... FROM rest; returns the new shape, sets from to "(SELECT ...)".
        static object Select(object shape, string rest, bool distinct, out string from)
        {
            var leaves = new List<string>();
            Leaves(shape, leaves);
            from = "(SELECT " + (distinct ? "DISTINCT " : "")
                + string.Join(", ", leaves.Select((l, i) => l + " AS c" + (i + 1))) + " FROM " + rest + ")";
            int next = 0;
            return Rename(shape, ref next);
        }

        // Translates a binding's input, gives it an alias and puts its variable in scope.
        string FromItem(DbExpressionBinding binding)
        {
            string from;
            var shape = Relation(binding.Expression, out from);
            string alias = "t" + (++aliases);
            scope[binding.VariableName] = Qualify(shape, alias);
            return from + " AS " + alias;
        }

        string OrderBy(IEnumerable<DbSortClause> keys)
        {
            return " ORDER BY " + string.Join(", ", keys.Select(k => Scalar(k.Expression)
                + (k.Ascending ? " ASC NULLS FIRST" : " DESC NULLS LAST")));
        }

        // A sorted input: the sort's own input in FROM, and ORDER BY its keys.
        string SortedFrom(DbExpressionBinding binding, string variable)
        {
            var sort = binding.Expression as DbSortExpression;
            if (sort == null) return FromItem(binding);
            string from = FromItem(sort.Input);
            scope[variable] = scope[sort.Input.VariableName];
            return from + OrderBy(sort.SortOrder);
        }

        // Translates a collection-valued expression; returns the shape of its rows.
        object Relation(DbExpression e, out string from)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    var set = ((DbScanExpression)e).Target;
                    from = Quote(set.Table ?? set.Name);
                    return Columns(set.ElementType, "");
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    string source = FromItem(filter.Input);
                    return Select(scope[filter.Input.VariableName], source + " WHERE " + Scalar(filter.Predicate), false, out from);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    string projected = SortedFrom(project.Input, project.Input.VariableName);
                    return Select(Scalar(project.Projection), projected, false, out from);
                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)e;
                    string sorted = FromItem(sort.Input);
                    return Select(scope[sort.Input.VariableName], sorted + OrderBy(sort.SortOrder), false, out from);
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    string variable = "limit" + (++aliases);
                    string limited = SortedFrom(limit.Argument.BindAs(variable), variable);
                    return Select(scope[variable], limited + " LIMIT " + Scalar(limit.Limit), false, out from);
                case DbExpressionKind.Distinct:
                    var distinct = ((DbDistinctExpression)e).Argument.BindAs("distinct" + (++aliases));
                    string unique = FromItem(distinct);
                    return Select(scope[distinct.VariableName], unique, true, out from);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                    var join = (DbJoinExpression)e;
                    string kind = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN "
                        : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                    string joined = FromItem(join.Left) + kind + FromItem(join.Right) + " ON " + Scalar(join.JoinCondition);
                    return Select(Pair(join.Left, join.Right), joined, false, out from);
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply:
                    var apply = (DbApplyExpression)e;
                    string input = FromItem(apply.Input);
                    string applied = e.ExpressionKind == DbExpressionKind.CrossApply
                        ? input + " CROSS JOIN LATERAL " + FromItem(apply.Apply)
                        : input + " LEFT OUTER JOIN LATERAL " + FromItem(apply.Apply) + " ON TRUE";
                    return Select(Pair(apply.Input, apply.Apply), applied, false, out from);
                case DbExpressionKind.UnionAll:
                    var union = (DbUnionAllExpression)e;
                    string left, right;
                    var shape = Select(Qualify(Relation(union.Left, out left), "l"), left + " AS l", false, out left);
                    Select(Qualify(Relation(union.Right, out right), "r"), right + " AS r", false, out right);
                    from = "(" + left.Substring(1, left.Length - 2) + " UNION ALL " + right.Substring(1, right.Length - 2) + ")";
                    return shape;
                default:
                    // Any relational node other than the ones above throws, unlike the Npgsql EF6
                    // provider, which also translates grouping, skipping and the other query kinds
                    // that LINQ to Entities produces.
                    throw new NotSupportedException("Query expression " + e.ExpressionKind);
            }
        }

        Record Pair(DbExpressionBinding first, DbExpressionBinding second)
        {
            return new Record
            {
                new KeyValuePair<string, object>(first.VariableName, scope[first.VariableName]),
                new KeyValuePair<string, object>(second.VariableName, scope[second.VariableName]),
            };
        }

        // Translates a single-valued expression: SQL text, or a Record for a row-valued one.
        object Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    var constant = (DbConstantExpression)e;
                    var parameter = new NpgsqlParameter("c" + command.Parameters.Count, NpgsqlManifest.DbTypeOf(e.ResultType));
                    parameter.Value = constant.Value is byte ? (short)(byte)constant.Value : constant.Value;
                    command.Parameters.Add(parameter);
                    return "@" + parameter.ParameterName;
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Null:
                    return "CAST(NULL AS " + SqlType(e.ResultType) + ")";
                case DbExpressionKind.VariableReference:
                    return scope[((DbVariableReferenceExpression)e).VariableName];
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    return ((Record)Scalar(property.Instance))[property.Property.Name];
                case DbExpressionKind.NewInstance:
                    var row = (DbNewInstanceExpression)e;
                    var members = ((RowType)e.ResultType.EdmType).Properties;
                    var record = new Record();
                    for (int i = 0; i < members.Count; i++)
                        record.Add(new KeyValuePair<string, object>(members[i].Name, Scalar(row.Arguments[i])));
                    return record;
                case DbExpressionKind.Equals: return Binary(e, " = ");
                case DbExpressionKind.NotEquals: return Binary(e, " <> ");
                case DbExpressionKind.LessThan: return Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Binary(e, " <= ");
                case DbExpressionKind.GreaterThan: return Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Binary(e, " >= ");
                case DbExpressionKind.And: return Binary(e, " AND ");
                case DbExpressionKind.Or: return Binary(e, " OR ");
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    var leaves = new List<string>();
                    Leaves(Scalar(((DbIsNullExpression)e).Argument), leaves);
                    return "(" + string.Join(" AND ", leaves.Select(l => l + " IS NULL")) + ")";
                case DbExpressionKind.Case:
                    var choice = (DbCaseExpression)e;
                    var text = new StringBuilder("CASE");
                    for (int i = 0; i < choice.When.Count; i++)
                        text.Append(" WHEN ").Append(Scalar(choice.When[i])).Append(" THEN ").Append(Scalar(choice.Then[i]));
                    return text.Append(" ELSE ").Append(Scalar(choice.Else)).Append(" END").ToString();
                case DbExpressionKind.Cast:
                    return "CAST(" + Scalar(((DbCastExpression)e).Argument) + " AS " + SqlType(e.ResultType) + ")";
                default:
                    // Any scalar node other than the ones above throws, such as arithmetic, LIKE
                    // or a function call, all of which the Npgsql EF6 provider translates.
                    throw new NotSupportedException("Expression " + e.ExpressionKind);
            }
        }

        string Binary(DbExpression e, string op)
        {
            var binary = (DbBinaryExpression)e;
            return "(" + Scalar(binary.Left) + op + Scalar(binary.Right) + ")";
        }
    }
}
