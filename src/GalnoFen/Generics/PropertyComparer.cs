/*
 * Sorts objects of type T by the value of one property, read through a PropertyDescriptor. It
 * compares with Comparer<PropertyType>.Default, fetched by reflection because the property type is
 * known only at runtime. The result is multiplied by +1 or -1 for the sort direction.
 * SetPropertyAndDirection retargets an existing instance, and builds a new comparer only when the
 * property type changes.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace GalnoFen.Generics
{
    public class PropertyComparer<T> : IComparer<T>
    {
        private IComparer comparer;
        private PropertyDescriptor propertyDescriptor;
        /// <summary>
        /// Holds 1 for ascending and -1 for descending, and is multiplied into every comparison
        /// result.
        /// </summary>
        private int reverse;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            propertyDescriptor = property;
            var comparerForPropertyType = typeof(Comparer<>).MakeGenericType(property.PropertyType);
            // Reads the static Default property of the closed generic Comparer<> type, because the
            // property type cannot be written as a type argument at compile time.
            comparer = (IComparer)comparerForPropertyType.InvokeMember("Default", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
            SetListSortDirection(direction);
        }

        #region IComparer<T> Members

        public int Compare(T x, T y)
        {
            try
            {
                // The sign flip reverses the order: if the default comparer returns -1 for x
                // before y, descending gives -1 * -1 = 1, so y sorts first.
                return reverse * comparer.Compare(propertyDescriptor.GetValue(x), propertyDescriptor.GetValue(y));
            }
            catch
            {
                // Any exception, whether from reading a value or from comparing values that cannot
                // be ordered, makes the two items count as equal.
                return 0;
            }
        }

        #endregion

        private void SetPropertyDescriptor(PropertyDescriptor descriptor)
        {
            // Keeps the existing comparer when the new property has the same type, so reflection
            // runs only on a type change.
            if (propertyDescriptor.PropertyType != descriptor.PropertyType)
            {
                var comparerForPropertyType = typeof(Comparer<>).MakeGenericType(descriptor.PropertyType);
                comparer = (IComparer)comparerForPropertyType.InvokeMember("Default", BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.Public, null, null, null);
            }
            propertyDescriptor = descriptor;
        }

        private void SetListSortDirection(ListSortDirection direction)
        {
            reverse = direction == ListSortDirection.Ascending ? 1 : -1;
        }

        public void SetPropertyAndDirection(PropertyDescriptor descriptor, ListSortDirection direction)
        {
            SetPropertyDescriptor(descriptor);
            SetListSortDirection(direction);
        }
    }
}
