using System;
using System.Reflection;

// The forms share Mono's one Windows Forms thread state, so the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace OccRecover.Tests
{
    /// <summary>
    /// Reaches the program's private members, which the tests read and call as the forms do.
    /// </summary>
    static class Reflect
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object New(string typeName, params object[] args)
        {
            return Activator.CreateInstance(typeof(FormMain).Assembly.GetType("OccRecover." + typeName, true), All, null, args, null);
        }

        public static T Get<T>(object target, string name)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, All);
            if (field != null) return (T)field.GetValue(target);
            return (T)type.GetProperty(name, All).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Type type = target.GetType();
            FieldInfo field = type.GetField(name, All);
            if (field != null) field.SetValue(target, value);
            else type.GetProperty(name, All).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            return type.GetMethod(name, All).Invoke(target is Type ? null : target, args);
        }
    }
}
