namespace MessageCenter
{
	/// <summary>Marks a naming schema (BaseNamingSchema and its kinds).</summary>
	public interface INamingSchema
	{
	}
}
