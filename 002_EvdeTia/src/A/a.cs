namespace A
{
    /// <summary>
    /// The resource class under its hidden name: its resources are A.a.resources, the set that
    /// Properties.Resources also reads.
    /// </summary>
    internal class a
    {
        internal static object c()
        {
            return EvdeTia.Properties.Resources.ResourceManager.GetObject("c", EvdeTia.Properties.Resources.Culture);
        }
    }
}
