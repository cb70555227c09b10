/*
 * Declares an empty internal class with no members or behavior.
 */
namespace FENLETEC.Classes.BasicData.Bazowe
{
	internal class DanePrintBase
	{
	}
}
