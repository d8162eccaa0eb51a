// Stand-in for MvvmLight's ObservableObject (MvvmLightLibs, not served by the package registry): Set stores a property's
// value and, when it changed, raises PropertyChanged with that property's name; CommunityToolkit.Mvvm does the work.
using System;
using System.Linq.Expressions;

namespace GalaSoft.MvvmLight
{
    public class ObservableObject : CommunityToolkit.Mvvm.ComponentModel.ObservableObject
    {
        protected bool Set<T>(Expression<Func<T>> propertyExpression, ref T field, T newValue)
        {
            return SetProperty(ref field, newValue, ((MemberExpression)propertyExpression.Body).Member.Name);
        }
    }
}
