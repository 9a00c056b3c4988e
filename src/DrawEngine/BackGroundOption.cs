/*
 * An option that draws nothing: it stays active while the whole background picture is replaced,
 * so mouse events on the area change nothing meanwhile.
 */
namespace ZenneVio.RenmeVex.DrawEngine
{
	public class BackGroundOption : OptionObject
	{
	}
}
