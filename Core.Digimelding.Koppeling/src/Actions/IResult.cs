namespace Core.Digimelding.Koppeling.Actions
{
    /// <summary>
    /// Interface for results coming from the physical soap client.
    /// </summary>
    public interface IResult
    {
        /// <summary>
        /// (Attempts to) Set the response.
        /// </summary>
        /// <param name="response">The response to set.</param>
        void SetResponse(object response);

        /// <summary>
        /// Gets the response.
        /// </summary>
        /// <returns>The response.</returns>
        object GetResponse();
    }
}
