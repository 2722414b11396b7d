/// <summary>
/// Empty internal class with only a parameterless constructor and no state.
/// </summary>
internal class MyResourceNamespace
{
	public MyResourceNamespace()
	{
	}
}
