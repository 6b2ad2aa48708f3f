// Stand-in for System.Web.UI.WebControls.EntityDataSource (Mono has no System.Web.Entity.dll and
// its Entity Framework 6 edition is not served here): a data source control that selects an
// entity set of an ObjectContext, with the Where, WhereParameters (also AutoGenerateWhereClause)
// OrderBy, Select and GroupBy that GestioDespeses's markup uses, run by EF as Entity SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Web.Compilation;
using System.Web.UI;

namespace System.Web.UI.WebControls
{
    [PersistChildren(false), ParseChildren(true)]
    public class EntityDataSource : DataSourceControl
    {
        private readonly ParameterCollection whereParameters = new ParameterCollection();
        private Vista vista;
        // Cert mentre una selecció no ha acabat: si ha fallat, els canvis de paràmetres d'aquesta petició no tornen a enllaçar
        private bool seleccioPendent;

        public string ContextTypeName { get; set; }
        public string EntitySetName { get; set; }
        public string Where { get; set; }
        public string OrderBy { get; set; }
        public string Select { get; set; }
        public string GroupBy { get; set; }
        public bool AutoGenerateWhereClause { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ParameterCollection WhereParameters
        {
            get { return whereParameters; }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            whereParameters.ParametersChanged += (s, a) => { if (!seleccioPendent) RaiseDataSourceChangedEvent(EventArgs.Empty); };
            Page.LoadComplete += (s, a) => whereParameters.UpdateValues(Context, this);
        }

        protected override DataSourceView GetView(string viewName)
        {
            return vista ?? (vista = new Vista(this));
        }

        /// <summary>
        /// Only selection is built in: DataSourceView's defaults are kept for insert, update and
        /// delete, so a bound edit throws NotSupportedException, while the library's view performs
        /// it when EnableInsert, EnableUpdate or EnableDelete is set.
        /// </summary>
        private class Vista : DataSourceView
        {
            private readonly EntityDataSource origen;

            public Vista(EntityDataSource origen) : base(origen, "DefaultView")
            {
                this.origen = origen;
            }

            /// <summary>
            /// arguments is ignored: the library's control applies the grid's sort expression and
            /// paging by default, while this one always returns every row, ordered only by OrderBy.
            /// </summary>
            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                origen.seleccioPendent = true;
                Type tipusContext = BuildManager.GetType(origen.ContextTypeName, true);
                using (ObjectContext context = (ObjectContext)Activator.CreateInstance(tipusContext))
                {
                    object consulta = tipusContext.GetProperty(origen.EntitySetName).GetValue(context, null);
                    IOrderedDictionary valors = origen.WhereParameters.GetValues(origen.Context, origen);
                    List<string> condicions = new List<string>();
                    List<ObjectParameter> parametres = new List<ObjectParameter>();
                    foreach (Parameter p in origen.WhereParameters)
                    {
                        object valor = valors[p.Name];
                        if (origen.AutoGenerateWhereClause)
                        {
                            if (valor == null)
                            {
                                continue;
                            }
                            condicions.Add("it." + p.Name + " = @" + p.Name);
                        }
                        Type tipus = p.Type == TypeCode.Empty || p.Type == TypeCode.Object ? typeof(string) : Type.GetType("System." + p.Type);
                        parametres.Add(new ObjectParameter(p.Name, tipus) { Value = valor });
                    }
                    if (!origen.AutoGenerateWhereClause && !string.IsNullOrEmpty(origen.Where))
                    {
                        condicions.Add(origen.Where);
                    }
                    if (condicions.Count > 0)
                    {
                        consulta = Cridar(consulta, "Where", string.Join(" AND ", condicions), parametres.ToArray());
                    }
                    if (!string.IsNullOrEmpty(origen.GroupBy))
                    {
                        consulta = consulta.GetType().GetMethod("GroupBy").Invoke(consulta, new object[] { origen.GroupBy, origen.Select, new ObjectParameter[0] });
                    }
                    else if (!string.IsNullOrEmpty(origen.Select))
                    {
                        consulta = Cridar(consulta, "Select", origen.Select, new ObjectParameter[0]);
                    }
                    if (!string.IsNullOrEmpty(origen.OrderBy))
                    {
                        consulta = Cridar(consulta, "OrderBy", origen.OrderBy, new ObjectParameter[0]);
                    }
                    List<object> files = ((IEnumerable)consulta).Cast<object>().ToList();
                    origen.seleccioPendent = false;
                    return files;
                }
            }

            private static object Cridar(object consulta, string metode, string text, ObjectParameter[] parametres)
            {
                return consulta.GetType().GetMethod(metode, new[] { typeof(string), typeof(ObjectParameter[]) }).Invoke(consulta, new object[] { text, parametres });
            }
        }
    }
}
