namespace Dallelin
{
    /// <summary>
    /// Wraps a request body as {"data": ...}; the field name is the JSON key.
    /// </summary>
    public class Wrapper
    {
        public object data;
    }
}
