/*
 * Holds one value in a settable property; ToString and the debugger display show the wrapped
 * value, and ToString gives null when nothing is wrapped. Wrap builds the generic wrapper and
 * infers its type from the argument.
 */
namespace IxvaTec.WellKnownBusinessObjects {
    using System.Diagnostics;

    [DebuggerDisplay("{WrappedObject}")]
    public class ObjectWrapper<T>
    {
        public ObjectWrapper() { }

        public ObjectWrapper(T @object)
        {
            WrappedObject = @object;
        }

        public T WrappedObject { get; set; }

        public override string ToString()
        {
            return WrappedObject != null ? WrappedObject.ToString() : null;
        }
    }

    public class ObjectWrapper : ObjectWrapper<object> {
        public static ObjectWrapper<TObject> Wrap<TObject>(TObject @object) {
            return new ObjectWrapper<TObject>(@object);
        }
    }
}
