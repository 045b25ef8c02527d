/*
 * Message encoder that writes outgoing messages as plain UTF-8 text but reads incoming messages
 * with an MTOM decoder, reporting requests and responses to a message inspector. On a buffered
 * write, the text encoder fills the buffer. Those bytes are then decoded again into a message
 * string, and the body placeholder in that string is replaced with the body of the original
 * message before the string goes to the inspector. On a buffered read, the MTOM decoder builds the
 * message and its string form is stored on the inspector. The stream overloads only delegate and
 * do not inform the inspector.
 */
using System.Configuration;
using System.IO;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using Core.Digimelding.Koppeling.Inspectors;

namespace Core.Digimelding.Koppeling.Bindings {

    internal class CustomMtomEncoder : MessageEncoder {
        private static readonly int MAX_BUFFER_SIZE = 30000;
        private MessageEncoder _textEncoder;
        private MessageEncoder _mtomEncoder;
        private IMessageInspector messageInspector;

        public CustomMtomEncoder(MessageVersion messageVersion, IMessageInspector inspector) {
            // A missing setting gives 0, so the MTOM decoder falls back to 30000 bytes; the text
            // encoder keeps its own default limits.
            int desiredBufferSize = System.Convert.ToInt32(ConfigurationManager.AppSettings["max-buffer-size"]);
            _textEncoder = new TextMessageEncodingBindingElement(
                messageVersion, Encoding.UTF8).CreateMessageEncoderFactory()
                    .Encoder;

            _mtomEncoder = new MtomMessageEncodingBindingElement(
                messageVersion, Encoding.UTF8)
                {
                    MaxBufferSize = (desiredBufferSize > 0) ? desiredBufferSize : MAX_BUFFER_SIZE
                }
                .CreateMessageEncoderFactory().Encoder;

            messageInspector = inspector;
        }

        /// <summary>
        /// Content type, media type and message version all come from the text encoder, so outgoing
        /// requests carry the text encoder's labels, not multipart MTOM ones.
        /// </summary>
        public override string ContentType {
            get { return _textEncoder.ContentType; }
        }

        public override string MediaType {
            get { return _textEncoder.MediaType; }
        }

        public override MessageVersion MessageVersion {
            get { return _textEncoder.MessageVersion; }
        }

        /// <summary>
        /// Accepted content types are decided by the MTOM encoder, matching the decoder that both
        /// ReadMessage overloads use.
        /// </summary>
        public override bool IsContentTypeSupported(string contentType) {
            return _mtomEncoder.IsContentTypeSupported(contentType);
        }

        /// <summary>
        /// Looks the property up on the text encoder, then on the MTOM encoder, then on the base
        /// class; the first non-null answer wins.
        /// </summary>
        public override T GetProperty<T>() {
            T result = _textEncoder.GetProperty<T>();
            if (result == null) {
                result = _mtomEncoder.GetProperty<T>();
            }
            if (result == null) {
                result = base.GetProperty<T>();
            }
            return result;
        }

        public override Message ReadMessage(System.ArraySegment<byte> buffer,
            BufferManager bufferManager, string contentType) {
            Message message = this._mtomEncoder.ReadMessage(buffer, bufferManager, contentType);
            // The message's string form is stored on the inspector before the message is handed
            // back to the channel.
            messageInspector.receivedMessage = message.ToString();
            return message;
        }

        public override System.ArraySegment<byte> WriteMessage(Message message,
            int maxMessageSize, BufferManager bufferManager, int messageOffset) {
            System.ArraySegment<byte> result = this._textEncoder.WriteMessage(
                message, maxMessageSize, bufferManager, messageOffset);
            // The inspector receives a rebuilt string of the written request, while the returned
            // buffer is passed on unchanged.
            messageInspector.setRequest(getFullMessage(message, result, bufferManager));
            return result;
        }

        static bool IsMtomMessage(string contentType) {
            return contentType.IndexOf(
                "type=\"application/xop+xml\"",
                System.StringComparison.OrdinalIgnoreCase)
                >= 0;
        }

        bool ShouldWriteMtom(Message message) {
            return false;
        }

        XmlDictionaryWriter CreateMtomWriter(Stream stream, Message message) {
            return XmlDictionaryWriter.CreateMtomWriter(stream,
                Encoding.UTF8,
                int.MaxValue,
                "text/xml",
                null,
                "",
                true,
                true);
        }

        /// <summary>
        /// The stream overloads delegate directly to the matching inner encoder and report nothing
        /// to the inspector.
        /// </summary>
        public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType) {
            return _mtomEncoder.ReadMessage(stream, maxSizeOfHeaders, contentType);
        }

        public override void WriteMessage(Message message, Stream stream) {
            _textEncoder.WriteMessage(message, stream);
        }

        /// <summary>
        /// Copies the written segment into its own array starting at index 0, because the segment
        /// may start at an offset inside a larger pooled array.
        /// </summary>
        private string getFullMessage(Message message, System.ArraySegment<byte> buffer, BufferManager bufferManager) {
            byte[] bytes = new byte[buffer.Count];
            System.Array.Copy(buffer.Array, buffer.Offset, bytes, 0, bytes.Length);

            MemoryStream stream = new MemoryStream(bytes);
            string messageString = _textEncoder.ReadMessage(stream, int.MaxValue).ToString();
            // Takes the text after the first "<s:Body", then everything after its next '<' (which
            // skips the rest of the Body start tag), up to "</s:Body>". For example,
            // "<s:Body><Echo>x</Echo></s:Body>" yields "Echo>x</Echo>", which becomes "\n
            // <Echo>x</Echo>". If the string has no "<s:Body", indexing [1] throws.
            string toInsert = "\n    <" + message.ToString().Split(new string[] { "<s:Body" }, System.StringSplitOptions.None)[1].Split(new char[] { '<' }, 2)[1].Split(new string[] { "</s:Body>" }, System.StringSplitOptions.None)[0];

            // A message read from a stream prints "... stream ..." where its body would be;
            // replacing that text puts the real body into the inspected string, and if the text is
            // absent the string is returned unchanged.
            return messageString.Replace("... stream ...", toInsert);
        }
    }
}
