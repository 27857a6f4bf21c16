using System.Threading.Tasks;

namespace PlayerIOClient.Internal
{
    /// <summary>
    /// The channel that sends each call over HTTP to the backend's API address, e.g.
    /// "http://host/api/", and decodes its reply.
    /// </summary>
    public class HttpChannel : identifier117
    {
        public HttpChannel(string url)
            : base(url)
        {
        }

        public override string identifier118 { get; set; }

        /// <summary>
        /// Throws the E that GetError decodes from an error reply, or an E with code InternalError
        /// when the call fails on its way.
        /// </summary>
        public override O Call<A, O, E>(int methodId, A args)
        {
            bool isError;
            System.IO.Stream reply;
            try
            {
                reply = Send(methodId, args, out isError);
            }
            catch (System.Net.Http.HttpRequestException e)
            {
                throw (E)(System.Exception)(typeof(E) == typeof(PlayerIORegistrationError) ? new PlayerIORegistrationError(ErrorCode.InternalError, e.Message, null, null, null, null) : new PlayerIOError(ErrorCode.InternalError, e.Message));
            }
            if (isError) throw GetError<E>(reply);
            return identifier1072.Deserialize<O>(reply);
        }

        /// <summary>
        /// Runs the call on the thread pool; success and error may be null.
        /// </summary>
        public override void Call<A, O, E>(int methodId, A args, Callback<O> success, Callback<E> error)
        {
            Task.Run(() =>
            {
                O output;
                try
                {
                    output = Call<A, O, E>(methodId, args);
                }
                catch (E e)
                {
                    if (error != null) error(e);
                    return;
                }
                if (success != null) success(output);
            });
        }
    }
}
