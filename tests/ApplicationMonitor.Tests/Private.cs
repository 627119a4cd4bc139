using System.Linq;
using System.Reflection;
using Xunit;

// The forms share the static frame state and one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ApplicationMonitor.Tests
{
    /// <summary>
    /// Reaches the forms' private members, as their own event wiring does.
    /// </summary>
    static class Private
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(All).Single(m => m.Name == name && m.GetParameters().Length == args.Length);
            return method.Invoke(target, args);
        }
    }
}
