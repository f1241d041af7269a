/// <summary>
/// MallControl.Item is a distinct type from ItemCollectionDataModel.Item despite the name.
/// </summary>
public class MallControl
{
    public class Item
    {
    }
}
