/*
 * Extension overloads that wrap plain values in protobuf wrapper messages, pack them as Any and
 * store them in a string-keyed map. Callers can then fill a MapField<string, Any> in one call per
 * entry, and the overload chosen by the argument type decides which wrapper is used.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;

namespace TeltaTix.OtxDiagManager.Common
{
    public static class MapFieldExtensions
    {
        public static void Add(this MapField<string, Any> map, string key, string value)
        {
            // This uses indexer assignment rather than MapField.Add, so a repeated key replaces
            // the earlier value instead of throwing.
            map[key] = Any.Pack(new StringValue {Value = value});
        }

        public static void Add(this MapField<string, Any> map, string key, int value)
        {
            map[key] = Any.Pack(new Int32Value {Value = value});
        }

        public static void Add(this MapField<string, Any> map, string key, float value)
        {
            map[key] = Any.Pack(new FloatValue {Value = value});
        }

        public static void Add(this MapField<string, Any> map, string key, double value)
        {
            map[key] = Any.Pack(new DoubleValue {Value = value});
        }

        public static void Add(this MapField<string, Any> map, string key, bool value)
        {
            map[key] = Any.Pack(new BoolValue {Value = value});
        }

        /// <summary>
        /// Because of params, callers can pass bytes one by one as well as an existing array.
        /// </summary>
        public static void Add(this MapField<string, Any> map, string key, params byte[] value)
        {
            // ByteString.CopyFrom copies the array, so later edits to the caller's array don't
            // change the stored value.
            map[key] = Any.Pack(new BytesValue {Value = ByteString.CopyFrom(value)});
        }
    }
}
