// Stands in for IP.Components.Toolbox.ItemCollection: the items of a category.
using System.Collections.ObjectModel;

namespace IP.Components.Toolbox
{
    public class ItemCollection : Collection<Item>
    {
    }
}
