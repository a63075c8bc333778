/*
 * Init walks an entity's properties that have a public getter and passes each null read-write
 * string one to the entity's InitNullStringProperty hook, skipping stamp properties and listed
 * paths; DefaultInitNullStringProperty offers a stock hook body.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Reflection;

using Selvolia.Reflection;

namespace Selvolia.Data.Entity
{
    public static class IStructuredEntityExtensions
    {
        #region Static Fields and Constants

        /// <summary>
        /// Paths in TypeName.PropertyName form that Init leaves null even when they hold null
        /// strings.
        /// </summary>
        private static readonly IReadOnlyList<string> NoInitPropertyPaths = new[] { "InvoiceItem.PreventionQualifier", "Patient.CertifiedNir", "AccountancyWriting.PayerName" };

        #endregion

        #region Public Methods and Operators

        public static void Init(this IStructuredEntity _entity)
        {
            Type type = _entity.GetType();
            // GetRuntimeProperties also returns non-public properties, so this keeps only those
            // with public getters.
            IEnumerable<PropertyInfo> props = from p in type.GetRuntimeProperties()
                                              where p.GetMethod != null && p.GetMethod.IsPublic
                                              select p;
            foreach (PropertyInfo pi in props)
            {
                // The unanchored pattern skips any property whose name contains the type name
                // followed by Ts, Us or Dt, e.g. PatientTs on type Patient, plus TimeStamp itself.
                if (!Regex.IsMatch(pi.Name, type.Name + "(Ts|Us|Dt)") && pi.Name != "TimeStamp")
                {
                    if (pi.CanWrite && pi.CanRead && pi.PropertyType == typeof(string))
                    {
                        if (PropertyReflector.GetValue(pi, _entity) == null)
                        {
                            string path = type.Name + "." + pi.Name;
                            if (!NoInitPropertyPaths.Contains(path))
                            {
                                _entity.InitNullStringProperty(pi);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stock hook body: replaces the null with an empty string.
        /// </summary>
        public static void DefaultInitNullStringProperty(IStructuredEntity _entity, PropertyInfo pi)
        {
            PropertyReflector.SetValue(_entity, pi, "");
        }

        public static bool IsNew(this IStructuredEntity _rhs)
        {
            // Same rule as the IIsNewItem extension.
            return _rhs.Id == Guid.Empty || _rhs.TimeStampDatas == null;
        }

        #endregion
    }
}
