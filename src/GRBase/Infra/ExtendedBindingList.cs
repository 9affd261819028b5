/*
 * A BindingList that keeps every item in a master list and shows only those matching the current
 * search text. Search and Sort rebuild the shown list from the master list and raise one reset.
 * AddItem and InsertNewItem add to both lists, while the inherited Add reaches only the shown list
 * and is dropped at the next rebuild. Removing a shown item also takes it out of the master list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Infra.Type
{
    public class ExtendedBindingList<T> : BindingList<T>
    {
        private readonly List<T> todos = new List<T>();
        private string textoBusca;
        private string propriedadeOrdenada;
        private bool ordemDecrescente;

        public ExtendedBindingList()
        {
        }

        public ExtendedBindingList(IEnumerable<T> itens)
        {
            foreach (var item in itens)
                AddItem(item);
        }

        public void AddItem(T item)
        {
            todos.Add(item);
            if (atende(item))
                Add(item);
        }

        public void InsertNewItem(int indice, T item)
        {
            // Each list clamps the index on its own because the shown list may be shorter: index 5
            // with 3 shown items inserts at the end of the shown list.
            todos.Insert(Math.Min(indice, todos.Count), item);
            if (atende(item))
                Insert(Math.Min(indice, Count), item);
        }

        public void ClearAll()
        {
            todos.Clear();
            Clear();
        }

        public void Search(string texto)
        {
            textoBusca = texto;
            reconstroi();
        }

        public void Sort(string nomeDaPropriedade)
        {
            // Repeating the same property flips the order, and a different property starts
            // ascending; sorting by Nome three times gives ascending, descending, then ascending.
            ordemDecrescente = nomeDaPropriedade == propriedadeOrdenada && !ordemDecrescente;
            propriedadeOrdenada = nomeDaPropriedade;

            // Must name a public property of T whose values implement IComparable, since they are
            // compared as objects.
            var propriedade = typeof(T).GetProperty(nomeDaPropriedade);
            var ordenados = ordemDecrescente
                ? todos.OrderByDescending(i => propriedade.GetValue(i)).ToList()
                : todos.OrderBy(i => propriedade.GetValue(i)).ToList();

            todos.Clear();
            todos.AddRange(ordenados);
            reconstroi();
        }

        protected override void RemoveItem(int index)
        {
            todos.Remove(this[index]);
            base.RemoveItem(index);
        }

        private void reconstroi()
        {
            // Writing to Items directly raises no per-item events; one ResetBindings then
            // refreshes bound controls when events are enabled.
            Items.Clear();
            foreach (var item in todos.Where(atende))
                Items.Add(item);

            if (RaiseListChangedEvents)
                ResetBindings();
        }

        private bool atende(T item)
        {
            if (string.IsNullOrEmpty(textoBusca))
                return true;

            // Matches if any public non-indexed property of simple type (primitives, string,
            // decimal, DateTime, enums and their nullable forms) contains the text, ignoring case
            // under the current culture. For example, 'sil' matches a Nome of 'Silva'; class-typed
            // properties are skipped.
            return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && ehSimples(p.PropertyType))
                .Select(p => Convert.ToString(p.GetValue(item)))
                .Any(v => v != null && v.IndexOf(textoBusca, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private static bool ehSimples(System.Type tipo)
            => System.Type.GetTypeCode(Nullable.GetUnderlyingType(tipo) ?? tipo) != TypeCode.Object;
    }
}
