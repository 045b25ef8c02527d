/*
 * Concrete factory that returns a new, empty ActionResult on every call.
 */
namespace Core.Digimelding.Koppeling.Actions
{
    public class ActionResultFactory : AbstractResultFactory
    {
        public override IResult getResultWrapper()
        {
            return new ActionResult();
        }
    }
}
