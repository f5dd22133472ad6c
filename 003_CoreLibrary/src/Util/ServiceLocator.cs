using System;
using System.Collections.Generic;

namespace CoreLibrary.Util
{
    /// <summary>
    /// Provides a way of locating service(s).
    /// </summary>
    public class ServiceLocator
    {
        // Class members
        private static Dictionary<Type, object> serviceList = new Dictionary<Type, object>();

        /// <summary>
        /// Add the specified <see cref="service"/> to the dictionary.
        /// </summary>
        /// <param name="service">The service to the added.</param>
        /// <typeparam name="T">The type to be added.</typeparam>
        public static void Add<T, U>(U service) where U : T
        {
            // Keyed by the requested type T, not the concrete type U, so one implementation per
            // abstraction; a second Add for the same T throws rather than replacing.
            if (serviceList.ContainsKey(typeof(T)))
                throw new ArgumentException(string.Format("Implementation of '{0}' is already added.", typeof(T)));

            serviceList.Add(typeof(T), service);
        }

        /// <summary>
        /// Resolves the specified <see cref="T"/> to the appropriate service.
        /// </summary>
        /// <typeparam name="T">The type that will be used to resolve service.</typeparam>
        /// <returns>A type of <see cref="T"/></returns>
        public static T Resolve<T>()
        {
            // Only an exact key match resolves; a service registered under a base or interface
            // type is not found by its concrete type.
            if (!serviceList.ContainsKey(typeof(T)))
                throw new ArgumentException(string.Format("Implementation for '{0}' hasn't been added.", typeof(T)));

            // Cast cannot fail, since Add only stores a U that derives from T under typeof(T).
            return (T)serviceList[typeof(T)];
        }
    }

}
