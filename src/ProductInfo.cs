/// <summary>
/// Carries only the product id that Purchase sends and reports back.
/// </summary>
public class ProductInfo
{
    public string ProductId { get; set; }
}
