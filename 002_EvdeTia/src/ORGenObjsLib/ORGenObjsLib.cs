namespace ORGenObjsLib
{
    /// <summary>
    /// The platform's order property collection. set_Property is the type library's property
    /// setter, called as a method.
    /// </summary>
    public interface ORProperties
    {
        void set_Property(object key, object value);
    }
}
