// Part of the replacement of the NORLETEC loyalty SOAP service: selects the rows that match a
// caller's Filtro list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using NORLETEC.Api;

namespace NorletecService
{
    public static class Filters
    {
        /// <summary>
        /// The rows that match the filters, each joined to those before it by its EnumTipo, in
        /// order. A filter on a property that T does not have, or with a value that does not
        /// convert to the property's type, throws ArgumentException.
        /// </summary>
        public static T[] Select<T>(IEnumerable<T> rows, Filtro[] filters)
        {
            filters = filters ?? new Filtro[0];
            PropertyInfo[] properties = filters.Select(f => typeof(T).GetProperty(f.CampoFiltro ?? string.Empty)).ToArray();
            for (int i = 0; i < filters.Length; i++)
            {
                if (properties[i] == null)
                {
                    throw new ArgumentException("Unknown filter field " + filters[i].CampoFiltro);
                }
            }
            return rows.Where(row =>
            {
                bool match = true;
                for (int i = 0; i < filters.Length; i++)
                {
                    bool test = Test(properties[i].GetValue(row), properties[i].PropertyType, filters[i]);
                    match = i == 0 ? test : filters[i].EnumTipo == TipoFiltro.AddWithOr ? match || test : match && test;
                }
                return match;
            }).ToArray();
        }

        private static bool Test(object value, Type type, Filtro filter)
        {
            string text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
            string[] values = (filter.ValorFiltro ?? string.Empty).Split(',').Select(v => v.Trim()).ToArray();
            switch (filter.EnumComparador)
            {
                case OperadordeComparacion.Equal:
                    return Compare(value, type, filter.ValorFiltro) == 0;
                case OperadordeComparacion.NotEqual:
                    return Compare(value, type, filter.ValorFiltro) != 0;
                case OperadordeComparacion.GreaterEqual:
                    return Compare(value, type, filter.ValorFiltro) >= 0;
                case OperadordeComparacion.GreaterThan:
                    return Compare(value, type, filter.ValorFiltro) > 0;
                case OperadordeComparacion.LessEqual:
                    return Compare(value, type, filter.ValorFiltro) <= 0;
                case OperadordeComparacion.LesserThan:
                    return Compare(value, type, filter.ValorFiltro) < 0;
                case OperadordeComparacion.Like:
                    return text.IndexOf(filter.ValorFiltro ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0;
                case OperadordeComparacion.EmpiezaCon:
                    return text.StartsWith(filter.ValorFiltro ?? string.Empty, StringComparison.OrdinalIgnoreCase);
                case OperadordeComparacion.TerminaCon:
                    return text.EndsWith(filter.ValorFiltro ?? string.Empty, StringComparison.OrdinalIgnoreCase);
                case OperadordeComparacion.IsNull:
                    return value == null;
                case OperadordeComparacion.IsNotNull:
                    return value != null;
                case OperadordeComparacion.In:
                    return values.Any(v => Compare(value, type, v) == 0);
                case OperadordeComparacion.NotIn:
                    return values.All(v => Compare(value, type, v) != 0);
                case OperadordeComparacion.Between:
                    return Between(value, type, values);
                default:
                    return !Between(value, type, values);
            }
        }

        private static bool Between(object value, Type type, string[] bounds)
        {
            if (bounds.Length != 2)
            {
                throw new ArgumentException("Between takes two values, not " + string.Join(",", bounds));
            }
            return Compare(value, type, bounds[0]) >= 0 && Compare(value, type, bounds[1]) <= 0;
        }

        private static int Compare(object value, Type type, string filterValue)
        {
            try
            {
                return Comparer.Default.Compare(value, Convert.ChangeType(filterValue, type, CultureInfo.InvariantCulture));
            }
            catch (FormatException)
            {
                throw new ArgumentException("The value " + filterValue + " is not a " + type.Name);
            }
        }
    }
}
