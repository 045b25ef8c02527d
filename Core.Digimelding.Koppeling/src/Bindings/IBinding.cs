/*
 * Contract for a binding that receives a message inspector through setElements.
 */
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Bindings
{
    public interface IBinding
    {
        void setElements(IMessageInspector messageInspector);
    }
}
