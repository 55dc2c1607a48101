using Spring.Context;

namespace Alvetia.Gaia.Utils
{
    /// <summary>
    /// Static front of the application's object container; the program's start sets Context.
    /// </summary>
    public static class ObjectFactory
    {
        public static IApplicationContext Context { get; set; }

        public static T GetObject<T>()
        {
            return Context.GetObject<T>();
        }

        public static T GetObject<T>(string name)
        {
            return Context.GetObject<T>(name);
        }

        /// <summary>
        /// The one object of the container assignable to T.
        /// </summary>
        public static T GetObjectSingleType<T>()
        {
            return Context.GetObject<T>();
        }
    }
}
