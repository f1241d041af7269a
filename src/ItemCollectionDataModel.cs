/// <summary>
/// Only a container for an empty nested Item type, no data.
/// </summary>
public class ItemCollectionDataModel
{
    public class Item
    {
    }
}
