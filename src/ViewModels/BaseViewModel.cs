using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using GalaSoft.MvvmLight;

namespace Garvovex.Installer.UI.ViewModels
{
    /// <summary>
    /// Keeps property values by name: Get(() => Property) gives the type's default until
    /// Set(() => Property, value) stores a value and raises PropertyChanged for it.
    /// </summary>
    public abstract class BaseViewModel : ViewModelBase
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        protected T Get<T>(Expression<Func<T>> propertyExpression)
        {
            object value;
            return _values.TryGetValue(GetPropertyName(propertyExpression), out value) ? (T) value : default(T);
        }

        protected void Set<T>(Expression<Func<T>> propertyExpression, T value)
        {
            _values[GetPropertyName(propertyExpression)] = value;
            RaisePropertyChanged(propertyExpression);
        }
    }
}
