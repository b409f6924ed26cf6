/*
 * Gives a property's column name: an explicit relational column-name annotation first, else the
 * property name cut to the model's maximum identifier length.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace DRALAVAN.Lib.Data.Operation.Extension {
    public static class EFCorePropertyExtensionLagacy {
        /// <summary>
        /// A missing annotation or a null annotation value both fall back to the default name.
        /// </summary>
        public static string GetColumnBaseName(this IProperty property) => (string)property.FindAnnotation("Relational:ColumnName")?.Value ?? property.GetDefaultColumnBaseName();
        public static string GetDefaultColumnBaseName(this IProperty property) => Uniquifier.Truncate(property.Name, property.DeclaringEntityType.Model.GetMaxIdentifierLength());
    }
}
