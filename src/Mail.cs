/// <summary>
/// An empty class: no fields, properties or methods are declared.
/// </summary>
public class Mail
{
}
