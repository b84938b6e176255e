// Stand-in for IdeaBlade.Persistence.EntityList<T> of DevForce (classic): a bindable list of entities.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace IdeaBlade.Persistence
{
    public class EntityList<T> : BindingList<T> where T : Entity
    {
        public EntityList()
        {
        }

        public void AddRange(IEnumerable<T> items)
        {
            if (items == null) return;
            List<T> copy = new List<T>(items);
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                foreach (T item in copy) Add(item);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            if (raise) ResetBindings();
        }

        /// <summary>Clears the list and fills it with the given items.</summary>
        public void ReplaceRange(IEnumerable<T> items)
        {
            List<T> copy = items == null ? new List<T>() : new List<T>(items);
            bool raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                ClearItems();
                foreach (T item in copy) Add(item);
            }
            finally
            {
                RaiseListChangedEvents = raise;
            }
            if (raise) ResetBindings();
        }

        public List<T> FindAll(Predicate<T> match)
        {
            return Items.Where(item => match(item)).ToList();
        }

        /// <summary>
        /// Sorts the list in place by the named property (nulls lowest, stable). The last argument is ignored.
        /// </summary>
        public void ApplySort(string propertyName, ListSortDirection direction, bool ignored)
        {
            Func<T, object> key = item =>
            {
                if (item == null) return null;
                PropertyInfo property = item.GetType().GetProperty(propertyName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                if (property == null) throw new ArgumentException("No property " + propertyName + " on " + item.GetType().Name);
                object value = property.GetValue(item, null);
                return value is DBNull ? null : value;
            };
            IComparer<object> comparer = Comparer<object>.Create(CompareNullsLowest);
            List<T> sorted = direction == ListSortDirection.Descending
                ? Items.OrderByDescending(key, comparer).ToList()
                : Items.OrderBy(key, comparer).ToList();
            ReplaceRange(sorted);
        }

        private static int CompareNullsLowest(object a, object b)
        {
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            return Comparer.Default.Compare(a, b);
        }
    }
}
