// Stand-in for IdeaBlade.Persistence.EntityList<T> of DevForce (classic): a bindable list of entities.
using System;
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

        /// <summary>Appends the items; bound controls get one reset.</summary>
        public void AddRange(IEnumerable<T> items)
        {
            Fill(items, false);
        }

        /// <summary>Clears the list and fills it with the items; bound controls get one reset.</summary>
        public void ReplaceRange(IEnumerable<T> items)
        {
            Fill(items, true);
        }

        public List<T> FindAll(Predicate<T> match)
        {
            return Items.Where(item => match(item)).ToList();
        }

        /// <summary>Sorts the list in place by the named property (nulls lowest, stable). The last argument is ignored.</summary>
        public void ApplySort(string propertyName, ListSortDirection direction, bool ignored)
        {
            PropertyInfo property = typeof(T).GetProperty(propertyName);
            if (property == null) throw new ArgumentException("No property " + propertyName + " on " + typeof(T).Name);
            Func<T, object> key = item => property.GetValue(item, null);
            ReplaceRange(direction == ListSortDirection.Descending ? Items.OrderByDescending(key).ToList() : Items.OrderBy(key).ToList());
        }

        private void Fill(IEnumerable<T> items, bool clear)
        {
            List<T> copy = new List<T>(items); // items may be read from this list
            RaiseListChangedEvents = false;
            try
            {
                if (clear) ClearItems();
                foreach (T item in copy) Add(item);
            }
            finally
            {
                RaiseListChangedEvents = true;
            }
            ResetBindings();
        }
    }
}
