/*
 * Abstract factory that supplies the result wrapper an action writes its response into.
 */
namespace Core.Digimelding.Koppeling.Actions
{
    public abstract class AbstractResultFactory
    {
        public abstract IResult getResultWrapper();
    }
}
