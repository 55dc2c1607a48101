using System;

namespace Alvetia.Gaia.Utils.Attributes
{
    /// <summary>
    /// Names the container object an entity uses as its repository.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DomainRepositoryAttribute : Attribute
    {
        public DomainRepositoryAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
