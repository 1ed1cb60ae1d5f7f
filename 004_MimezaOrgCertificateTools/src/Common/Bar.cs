/*
 * An empty public class that only has a parameterless constructor.
 */
namespace Common 
{
    public class Bar
    {
        public Bar()
        { 

        }
    }
}
