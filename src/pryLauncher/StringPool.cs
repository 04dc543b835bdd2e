namespace StringPool
{
	/// <summary>
	/// Holds the resource names that Properties.Resources asks for by number. They are hidden and are not
	/// decoded here; nothing uses those resources.
	/// </summary>
	internal static class StringTable
	{
		internal static string TOb1jhf2XX(int index)
		{
			throw new global::System.NotSupportedException();
		}
	}
}
