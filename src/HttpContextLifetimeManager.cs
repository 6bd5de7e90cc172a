/*
 * A Unity lifetime manager that keeps one object per HTTP request in HttpContext.Items, keyed by
 * the assembly-qualified name of T. GetValue returns NoValue when nothing is stored, and Dispose
 * removes the entry. Because the key comes from T, all managers with the same T share one slot per
 * request.
 */
using System;
using System.Collections.Generic;
using Unity;
using Unity.Lifetime;
using System.Web;

namespace myFinance.Web
{
    public class HttpContextLifetimeManager<T> : LifetimeManager, ITypeLifetimeManager, IDisposable
    {
        public override object GetValue(ILifetimeContainer container = null)
        {
            return HttpContext.Current.Items[typeof(T).AssemblyQualifiedName] ?? NoValue;
        }

        public override void RemoveValue(ILifetimeContainer container = null)
        {
            HttpContext.Current.Items.Remove(typeof(T).AssemblyQualifiedName);
        }

        public override void SetValue(object newValue, ILifetimeContainer container = null)
        {
            HttpContext.Current.Items[typeof(T).AssemblyQualifiedName] = newValue;
        }

        protected override LifetimeManager OnCreateLifetimeManager()
        {
            return new HttpContextLifetimeManager<T>();
        }

        public void Dispose()
        {
            RemoveValue();
        }
    }
}
