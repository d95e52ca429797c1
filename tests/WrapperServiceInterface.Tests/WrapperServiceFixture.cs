/*
 * Starts WrapperServiceHost once over a new temporary folder and hands out typed net.tcp channels
 * to it. It also writes DataContract XML files into that folder, at paths built from key parts and
 * an operation name. Make builds values with every member set, and Same compares two objects
 * member by member, so a test can Put a made value, call through Channel and check the reply with
 * Same. Dispose stops the host before it deletes the folder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using WrapperService;
using Xunit;

namespace WrapperServiceInterface.Tests
{
    /// <summary>
    /// The wrapper service stand-in, started once on a free 127.0.0.1 port over a new data folder,
    /// with what a client needs to call it and to store what a read should find.
    /// </summary>
    public sealed class WrapperServiceFixture : IDisposable
    {
        private readonly WrapperServiceHost host;
        /// <summary>
        /// Counter raised on every Make call for the fixture's whole life, so strings and numbers
        /// differ between members and between calls.
        /// </summary>
        private int seed;

        public WrapperServiceFixture()
        {
            // The auto-property initializer has already set Data, and the folder must exist before
            // the host is given it.
            Directory.CreateDirectory(Data);
            // No port is fixed here; Address reads the port back from the host's first endpoint.
            host = WrapperServiceHost.Start(0, Data);
        }

        /// <summary>
        /// A new GUID gives each fixture its own folder, so parallel fixtures don't share files.
        /// </summary>
        public string Data { get; } = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public NetTcpBinding Binding { get; } = new NetTcpBinding(SecurityMode.None);

        public EndpointAddress Address<T>() => new EndpointAddress("net.tcp://127.0.0.1:" + host.Endpoints[0].Port + "/" + typeof(T).Name);

        /// <summary>
        /// Each call makes a new channel that the fixture neither keeps nor closes.
        /// </summary>
        public T Channel<T>() => ChannelFactory<T>.CreateChannel(Binding, Address<T>());

        /// <summary>
        /// Stores value as DATA/&lt;each part of the key a folder&gt;/&lt;operation&gt;.xml.
        /// </summary>
        public T Put<T>(T value, string operation, params object[] key)
        {
            // Each key part becomes one folder level via ToString, e.g. Put(v, "Read", 3, "A")
            // writes Data/3/A/Read.xml; with no key the file sits directly in Data.
            string folder = Path.Combine(new[] { Data }.Concat(key.Select(part => part.ToString())).ToArray());
            Directory.CreateDirectory(folder);
            using (var stream = File.Create(Path.Combine(folder, operation + ".xml")))
            {
                new DataContractSerializer(typeof(T)).WriteObject(stream, value);
            }

            // Returning the value lets a test make, store and keep the expected value in one
            // expression.
            return value;
        }

        /// <summary>
        /// A value of type T with every member set, lists and dictionaries holding two items.
        /// </summary>
        public T Make<T>() => (T)Make(typeof(T));

        public void Dispose()
        {
            host.Dispose();
            // Deletes recursively, after the host has been stopped.
            Directory.Delete(Data, true);
        }

        /// <summary>
        /// Asserts that actual holds the values of expected, member by member.
        /// </summary>
        public static void Same(object expected, object actual)
        {
            // Nulls, strings, primitives and enums are compared by value.
            if (expected == null || expected is string || expected.GetType().IsPrimitive || expected.GetType().IsEnum)
            {
                Assert.Equal(expected, actual);
                return;
            }

            Assert.NotNull(actual);
            // Collections must match item by item in order; dictionary entries are KeyValuePairs,
            // whose Key and Value properties are then compared.
            if (expected is IEnumerable)
            {
                var expectedItems = ((IEnumerable)expected).Cast<object>().ToList();
                var actualItems = ((IEnumerable)actual).Cast<object>().ToList();
                Assert.Equal(expectedItems.Count, actualItems.Count);
                for (int i = 0; i < expectedItems.Count; i++)
                {
                    Same(expectedItems[i], actualItems[i]);
                }

                return;
            }

            // Any other object is compared through its public properties only, recursively.
            foreach (PropertyInfo property in expected.GetType().GetProperties())
            {
                Same(property.GetValue(expected), property.GetValue(actual));
            }
        }

        private object Make(Type type)
        {
            seed++;
            if (type == typeof(string))
            {
                return "v" + seed;
            }

            if (type == typeof(bool))
            {
                return true;
            }

            if (type.IsEnum)
            {
                // The last member is chosen, which for an enum with several members is not the
                // zero default.
                return Enum.GetValues(type).Cast<object>().Last();
            }

            if (type.IsPrimitive)
            {
                // seed % 100 + 1 stays between 1 and 100, so it fits even byte and sbyte; e.g.
                // seed 7 gives 8.
                return Convert.ChangeType(seed % 100 + 1, type);
            }

            if (type.IsArray)
            {
                var array = Array.CreateInstance(type.GetElementType(), 2);
                array.SetValue(Make(type.GetElementType()), 0);
                array.SetValue(Make(type.GetElementType()), 1);
                return array;
            }

            if (type.IsGenericType)
            {
                Type[] items = type.GetGenericArguments();
                // One type argument is filled as a List, two as a Dictionary.
                object collection = Activator.CreateInstance((items.Length == 1 ? typeof(List<>) : typeof(Dictionary<,>)).MakeGenericType(items));
                for (int i = 0; i < 2; i++)
                {
                    // Add takes one argument for a list and key plus value for a dictionary, and
                    // two passes give two items.
                    collection.GetType().GetMethod("Add").Invoke(collection, items.Select(item => Make(item)).ToArray());
                }

                return collection;
            }

            // GetUninitializedObject skips constructors, so types without a public parameterless
            // constructor can still be built before each writable property is filled.
            object value = FormatterServices.GetUninitializedObject(type);
            foreach (PropertyInfo property in type.GetProperties().Where(property => property.CanWrite))
            {
                property.SetValue(value, Make(property.PropertyType));
            }

            return value;
        }
    }
}
