/*
 * Holds one action's response object, set after its service call and read back later by the
 * caller.
 */
using System;

namespace Core.Digimelding.Koppeling.Actions
{
    public class ActionResult : IResult
    {
        private Object response;

        public void SetResponse(Object response)
        {
            this.response = response;
        }

        public Object GetResponse()
        {
            return response;
        }
    }
}
