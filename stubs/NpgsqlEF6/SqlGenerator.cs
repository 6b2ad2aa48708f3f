// Stand-in for the SQL generation of an Entity Framework 6 provider for PostgreSQL
// (EntityFramework6.Npgsql is not served here). It writes SQL for the command trees that the
// GestioDespeses data layer produces: each relational node (scan, filter, project, join, sort,
// limit, group-by) becomes a sub-SELECT whose columns are flat aliases, with a map from each
// leaf property's path to its alias; constants become command parameters.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using Npgsql;

namespace NpgsqlEF6
{
    internal class SqlGenerator
    {
        /// <summary>una relació: la SQL que la dóna i les seves columnes (camí de la propietat, àlies)</summary>
        private class Relacio
        {
            public string Taula;
            public string Sql;
            public List<KeyValuePair<string, string>> Columnes = new List<KeyValuePair<string, string>>();

            public string From
            {
                get { return Taula ?? "(" + Sql + ")"; }
            }
        }

        private readonly NpgsqlCommand comanda;
        private readonly Dictionary<string, KeyValuePair<string, Relacio>> variables = new Dictionary<string, KeyValuePair<string, Relacio>>();
        private int numAlies;

        public SqlGenerator(NpgsqlCommand comanda)
        {
            this.comanda = comanda;
        }

        public string Generar(DbCommandTree arbre)
        {
            if (arbre is DbQueryCommandTree)
            {
                Relacio r = Rel(((DbQueryCommandTree)arbre).Query);
                return r.Sql ?? "SELECT * FROM " + r.Taula;
            }
            DbModificationCommandTree modificacio = (DbModificationCommandTree)arbre;
            string taula = Taula((DbScanExpression)modificacio.Target.Expression);
            variables[modificacio.Target.VariableName] = new KeyValuePair<string, Relacio>(null, null);
            // The tree's Returning part is ignored, so values the database generates on insert or
            // update are not read back, unlike the library's generator, which adds a RETURNING
            // clause for them.
            if (arbre is DbInsertCommandTree)
            {
                var clausules = ((DbInsertCommandTree)arbre).SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + taula + " (" + string.Join(", ", clausules.Select(c => Escalar(c.Property)))
                    + ") VALUES (" + string.Join(", ", clausules.Select(c => Escalar(c.Value))) + ")";
            }
            if (arbre is DbUpdateCommandTree)
            {
                DbUpdateCommandTree update = (DbUpdateCommandTree)arbre;
                return "UPDATE " + taula + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Escalar(c.Property) + " = " + Escalar(c.Value)))
                    + " WHERE " + Escalar(update.Predicate);
            }
            return "DELETE FROM " + taula + " WHERE " + Escalar(((DbDeleteCommandTree)arbre).Predicate);
        }

        private static string Taula(DbScanExpression scan)
        {
            EntitySetBase conjunt = scan.Target;
            // Schema, table and column names are written unquoted, so PostgreSQL folds them to
            // lower case, while the library's generator quotes every identifier and keeps its
            // case.
            return (conjunt.Schema != null ? conjunt.Schema + "." : "") + (conjunt.Table ?? conjunt.Name);
        }

        private string NouAlies()
        {
            return "t" + numAlies++;
        }

        /// <summary>dóna nom de variable a una relació dins d'un àlies nou</summary>
        private string Lligar(string variable, Relacio relacio)
        {
            string alies = NouAlies();
            variables[variable] = new KeyValuePair<string, Relacio>(alies, relacio);
            return alies;
        }

        private Relacio Rel(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    {
                        Relacio r = new Relacio { Taula = Taula((DbScanExpression)e) };
                        foreach (EdmProperty p in ((DbScanExpression)e).Target.ElementType.Members.OfType<EdmProperty>())
                        {
                            r.Columnes.Add(new KeyValuePair<string, string>(p.Name, p.Name));
                        }
                        return r;
                    }
                case DbExpressionKind.Filter:
                    {
                        DbFilterExpression f = (DbFilterExpression)e;
                        Relacio entrada = Rel(f.Input.Expression);
                        string alies = Lligar(f.Input.VariableName, entrada);
                        return Igual(entrada, "SELECT * FROM " + entrada.From + " AS " + alies + " WHERE " + Escalar(f.Predicate));
                    }
                case DbExpressionKind.Sort:
                    {
                        DbSortExpression s = (DbSortExpression)e;
                        Relacio entrada = Rel(s.Input.Expression);
                        string alies = Lligar(s.Input.VariableName, entrada);
                        return Igual(entrada, "SELECT * FROM " + entrada.From + " AS " + alies + " ORDER BY " + Ordre(s.SortOrder));
                    }
                case DbExpressionKind.Distinct:
                    {
                        Relacio entrada = Rel(((DbDistinctExpression)e).Argument);
                        return Igual(entrada, "SELECT DISTINCT * FROM " + entrada.From + " AS " + NouAlies());
                    }
                case DbExpressionKind.Limit:
                    {
                        DbLimitExpression l = (DbLimitExpression)e;
                        Relacio entrada = Rel(l.Argument);
                        return Igual(entrada, "SELECT * FROM " + entrada.From + " AS " + NouAlies() + " LIMIT " + Escalar(l.Limit));
                    }
                case DbExpressionKind.Project:
                    {
                        DbProjectExpression p = (DbProjectExpression)e;
                        Relacio entrada = Rel(p.Input.Expression);
                        string alies = Lligar(p.Input.VariableName, entrada);
                        Relacio r = new Relacio();
                        List<string> selects = new List<string>();
                        Columnes(r, selects, "", p.Projection);
                        r.Sql = "SELECT " + string.Join(", ", selects) + " FROM " + entrada.From + " AS " + alies;
                        return r;
                    }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                case DbExpressionKind.CrossJoin:
                    return Join(e);
                case DbExpressionKind.GroupBy:
                    {
                        DbGroupByExpression g = (DbGroupByExpression)e;
                        Relacio entrada = Rel(g.Input.Expression);
                        string alies = Lligar(g.Input.VariableName, entrada);
                        variables[g.Input.GroupVariableName] = variables[g.Input.VariableName];
                        var propietats = ((RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType).Properties;
                        Relacio r = new Relacio();
                        List<string> selects = new List<string>();
                        List<string> claus = g.Keys.Select(Escalar).ToList();
                        for (int i = 0; i < claus.Count; i++)
                        {
                            Afegir(r, selects, propietats[i].Name, claus[i]);
                        }
                        for (int i = 0; i < g.Aggregates.Count; i++)
                        {
                            DbFunctionAggregate agregat = (DbFunctionAggregate)g.Aggregates[i];
                            string funcio = agregat.Function.Name.ToUpperInvariant();
                            if (funcio == "BIGCOUNT")
                            {
                                funcio = "COUNT";
                            }
                            string valor = funcio + "(" + (agregat.Distinct ? "DISTINCT " : "") + Escalar(agregat.Arguments[0]) + ")";
                            Afegir(r, selects, propietats[claus.Count + i].Name, "CAST(" + valor + " AS " + NpgsqlManifest.NomTipus(agregat.ResultType) + ")");
                        }
                        r.Sql = "SELECT " + string.Join(", ", selects) + " FROM " + entrada.From + " AS " + alies
                            + (claus.Count > 0 ? " GROUP BY " + string.Join(", ", claus) : "");
                        return r;
                    }
                // Skip, Element, the Apply kinds, Union, Intersect, Except and the other
                // relational kinds not listed throw here, where the library's generator writes SQL
                // for them.
                default:
                    throw new NotSupportedException("Expressió relacional no suportada: " + e.ExpressionKind);
            }
        }

        /// <summary>una relació amb les mateixes columnes que l'entrada</summary>
        private static Relacio Igual(Relacio entrada, string sql)
        {
            Relacio r = new Relacio { Sql = sql };
            r.Columnes.AddRange(entrada.Columnes);
            return r;
        }

        private string Ordre(IList<DbSortClause> ordre)
        {
            return string.Join(", ", ordre.Select(c => Escalar(c.Expression) + (c.Ascending ? " ASC" : " DESC")));
        }

        private static void Afegir(Relacio r, List<string> selects, string cami, string valor)
        {
            string alies = "c" + r.Columnes.Count;
            selects.Add(valor + " AS " + alies);
            r.Columnes.Add(new KeyValuePair<string, string>(cami, alies));
        }

        /// <summary>afegeix a la relació les columnes planes d'una projecció (files i entitats niades incloses)</summary>
        private void Columnes(Relacio r, List<string> selects, string prefix, DbExpression e)
        {
            DbNewInstanceExpression nova = e as DbNewInstanceExpression;
            if (nova != null && nova.ResultType.EdmType is StructuralType)
            {
                var membres = ((StructuralType)nova.ResultType.EdmType).Members;
                for (int i = 0; i < nova.Arguments.Count; i++)
                {
                    Columnes(r, selects, Unir(prefix, membres[i].Name), nova.Arguments[i]);
                }
            }
            else if (e.ResultType.EdmType is PrimitiveType || e.ExpressionKind != DbExpressionKind.Property && e.ExpressionKind != DbExpressionKind.VariableReference)
            {
                Afegir(r, selects, prefix, Escalar(e));
            }
            else
            {
                string variable;
                string cami = Cami(e, out variable);
                var lligam = variables[variable];
                foreach (var columna in lligam.Value.Columnes)
                {
                    if (cami == "" || columna.Key.StartsWith(cami + "."))
                    {
                        Afegir(r, selects, Unir(prefix, columna.Key.Substring(cami == "" ? 0 : cami.Length + 1)), lligam.Key + "." + columna.Value);
                    }
                }
            }
        }

        private static string Unir(string prefix, string nom)
        {
            return prefix == "" ? nom : prefix + "." + nom;
        }

        private Relacio Join(DbExpression e)
        {
            IList<DbExpressionBinding> entrades;
            string tipus;
            DbExpression condicio = null;
            if (e is DbCrossJoinExpression)
            {
                entrades = ((DbCrossJoinExpression)e).Inputs;
                tipus = " CROSS JOIN ";
            }
            else
            {
                DbJoinExpression j = (DbJoinExpression)e;
                entrades = new[] { j.Left, j.Right };
                condicio = j.JoinCondition;
                tipus = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
            }
            Relacio r = new Relacio();
            List<string> selects = new List<string>();
            List<string> froms = new List<string>();
            foreach (DbExpressionBinding entrada in entrades)
            {
                Relacio rel = Rel(entrada.Expression);
                string alies = Lligar(entrada.VariableName, rel);
                froms.Add(rel.From + " AS " + alies);
                foreach (var columna in rel.Columnes)
                {
                    Afegir(r, selects, Unir(entrada.VariableName, columna.Key), alies + "." + columna.Value);
                }
            }
            r.Sql = "SELECT " + string.Join(", ", selects) + " FROM " + string.Join(tipus, froms) + (condicio != null ? " ON " + Escalar(condicio) : "");
            return r;
        }

        private static string Cami(DbExpression e, out string variable)
        {
            if (e is DbVariableReferenceExpression)
            {
                variable = ((DbVariableReferenceExpression)e).VariableName;
                return "";
            }
            DbPropertyExpression p = (DbPropertyExpression)e;
            return Unir(Cami(p.Instance, out variable), p.Property.Name);
        }

        private string Escalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    {
                        NpgsqlParameter p = comanda.CreateParameter();
                        p.ParameterName = "k" + comanda.Parameters.Count;
                        p.DbType = NpgsqlManifest.TipusDb(e.ResultType);
                        p.Value = ((DbConstantExpression)e).Value;
                        comanda.Parameters.Add(p);
                        return "@" + p.ParameterName;
                    }
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Null:
                    return "CAST(NULL AS " + NpgsqlManifest.NomTipus(e.ResultType) + ")";
                case DbExpressionKind.Property:
                    {
                        string variable;
                        string cami = Cami(e, out variable);
                        var lligam = variables[variable];
                        if (lligam.Value == null)
                        {
                            return cami;
                        }
                        foreach (var columna in lligam.Value.Columnes)
                        {
                            if (columna.Key == cami)
                            {
                                return lligam.Key + "." + columna.Value;
                            }
                        }
                        throw new NotSupportedException("Propietat desconeguda: " + cami);
                    }
                case DbExpressionKind.Equals:
                    return Binari(e, " = ");
                case DbExpressionKind.NotEquals:
                    return Binari(e, " <> ");
                case DbExpressionKind.LessThan:
                    return Binari(e, " < ");
                case DbExpressionKind.LessThanOrEquals:
                    return Binari(e, " <= ");
                case DbExpressionKind.GreaterThan:
                    return Binari(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals:
                    return Binari(e, " >= ");
                case DbExpressionKind.And:
                    return Binari(e, " AND ");
                case DbExpressionKind.Or:
                    return Binari(e, " OR ");
                case DbExpressionKind.Plus:
                    return Binari(e, " + ");
                case DbExpressionKind.Minus:
                    return Binari(e, " - ");
                case DbExpressionKind.Multiply:
                    return Binari(e, " * ");
                case DbExpressionKind.Divide:
                    return Binari(e, " / ");
                case DbExpressionKind.Not:
                    return "(NOT " + Escalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Escalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.Cast:
                    return "CAST(" + Escalar(((DbCastExpression)e).Argument) + " AS " + NpgsqlManifest.NomTipus(e.ResultType) + ")";
                case DbExpressionKind.Case:
                    {
                        DbCaseExpression c = (DbCaseExpression)e;
                        string sql = "CASE";
                        for (int i = 0; i < c.When.Count; i++)
                        {
                            sql += " WHEN " + Escalar(c.When[i]) + " THEN " + Escalar(c.Then[i]);
                        }
                        return sql + " ELSE " + Escalar(c.Else) + " END";
                    }
                // Function calls, LIKE, IN, EXISTS, Modulo and the other scalar kinds not listed
                // throw here, where the library's generator translates them.
                default:
                    throw new NotSupportedException("Expressió no suportada: " + e.ExpressionKind);
            }
        }

        private string Binari(DbExpression e, string operador)
        {
            DbBinaryExpression b = e as DbBinaryExpression;
            if (b != null)
            {
                return "(" + Escalar(b.Left) + operador + Escalar(b.Right) + ")";
            }
            var arguments = ((DbArithmeticExpression)e).Arguments;
            return "(" + Escalar(arguments[0]) + operador + Escalar(arguments[1]) + ")";
        }
    }
}
