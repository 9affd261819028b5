/*
 * Base class for view models. It raises PropertyChanged, keeps per-property error lists for
 * INotifyDataErrorInfo, and advertises an extra <Property>Changed event for every property through
 * its TypeDescriptionProvider. Handlers attached to those events via TypeDescriptor are stored in
 * alteracoes, keyed by property name. OnPropertyChanged calls them right after PropertyChanged, so
 * both notification styles fire from a single call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace GRBase.viewModel
{
    [TypeDescriptionProvider(typeof(DescricaoDeVmBase))]
    public class VmBase : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        protected readonly Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, EventHandler> alteracoes = new Dictionary<string, EventHandler>();

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        /// <summary>
        /// A property whose list has been emptied counts as error-free, since only non-empty lists
        /// are counted.
        /// </summary>
        public bool HasErrors => errors.Values.Any(e => e.Count > 0);

        public IEnumerable GetErrors(string propertyName)
        {
            // Returns null both for a null name and for a property with no entry, rather than an
            // empty sequence.
            return propertyName != null && errors.TryGetValue(propertyName, out var erros) ? erros : null;
        }

        public virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            // Only handlers registered through EventoDeAlteracao under this exact name run; a null
            // name skips them.
            if (propertyName != null && alteracoes.TryGetValue(propertyName, out var alteracao))
                alteracao?.Invoke(this, EventArgs.Empty);
        }

        protected void notify(string propertyName) => OnPropertyChanged(propertyName);

        protected void OnPropertyChanged<T>(Expression<Func<T>> propriedade) => OnPropertyChanged(nomeDa(propriedade));

        protected void RaisePropertyChanged<T>(Expression<Func<T>> propriedade) => OnPropertyChanged(nomeDa(propriedade));

        protected VmBase Atualize(string propertyName)
        {
            OnPropertyChanged(propertyName);
            return this;
        }

        /// <summary>
        /// Adds a message at most once per property. It does not raise ErrorsChanged, which must be
        /// raised separately through RaiseErrorsChanged.
        /// </summary>
        protected void AddError(string propertyName, string erro)
        {
            if (!errors.TryGetValue(propertyName, out var erros))
                errors[propertyName] = erros = new List<string>();

            if (!erros.Contains(erro))
                erros.Add(erro);
        }

        protected void RemoveErrors(string propertyName)
        {
            // ErrorsChanged is raised only when the property actually had an entry to remove.
            if (errors.Remove(propertyName))
                RaiseErrorsChanged(propertyName);
        }

        protected void RaiseErrorsChanged(string propertyName)
        {
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Expects a lambda whose body is a member access, such as () =&gt; Nome, which gives
        /// "Nome". Any other body fails the cast with InvalidCastException.
        /// </summary>
        private static string nomeDa<T>(Expression<Func<T>> propriedade) => ((MemberExpression)propriedade.Body).Member.Name;

        // Eventos <Propriedade>Changed, pelos quais o data binding do WinForms (também no Mono) acompanha o PropertyChanged.
        private class DescricaoDeVmBase : TypeDescriptionProvider
        {
            /// <summary>
            /// Wraps the default provider for object, so ordinary properties and events still come
            /// from reflection and only the event list is extended.
            /// </summary>
            public DescricaoDeVmBase() : base(TypeDescriptor.GetProvider(typeof(object)))
            {
            }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
                => new Descritor(base.GetTypeDescriptor(objectType, instance));
        }

        private class Descritor : CustomTypeDescriptor
        {
            public Descritor(ICustomTypeDescriptor pai) : base(pai)
            {
            }

            public override EventDescriptorCollection GetEvents() => GetEvents(null);

            public override EventDescriptorCollection GetEvents(Attribute[] attributes)
            {
                // Appends one EventoDeAlteracao per property to the real events; for example, a
                // property Nome yields an event NomeChanged.
                var eventos = base.GetEvents(attributes).Cast<EventDescriptor>()
                    .Concat(GetProperties().Cast<PropertyDescriptor>().Select(p => new EventoDeAlteracao(p.Name)));
                return new EventDescriptorCollection(eventos.ToArray());
            }
        }

        private class EventoDeAlteracao : EventDescriptor
        {
            private readonly string propriedade;

            public EventoDeAlteracao(string propriedade) : base(propriedade + "Changed", null)
            {
                this.propriedade = propriedade;
            }

            public override Type ComponentType => typeof(VmBase);
            public override Type EventType => typeof(EventHandler);
            public override bool IsMulticast => true;

            /// <summary>
            /// A missing entry leaves atual null, and null + handler is just the handler, so the
            /// first subscription starts the list.
            /// </summary>
            public override void AddEventHandler(object component, Delegate value)
            {
                var alteracoes = ((VmBase)component).alteracoes;
                alteracoes.TryGetValue(propriedade, out var atual);
                alteracoes[propriedade] = atual + (EventHandler)value;
            }

            public override void RemoveEventHandler(object component, Delegate value)
            {
                var alteracoes = ((VmBase)component).alteracoes;
                // Removing the last handler can leave null under the key; the null-conditional
                // invoke in OnPropertyChanged copes with that.
                if (alteracoes.TryGetValue(propriedade, out var atual))
                    alteracoes[propriedade] = atual - (EventHandler)value;
            }
        }
    }
}
