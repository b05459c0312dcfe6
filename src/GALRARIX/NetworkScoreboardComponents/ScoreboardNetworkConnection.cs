using System;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace GALRARIX.NetworkScoreboardComponents
{
    /// <summary>
    /// The link to other scoreboard computers. This part holds the conversion of payloads that came
    /// over the wire.
    /// </summary>
    internal partial class ScoreboardNetworkConnection
    {
        /// <summary>
        /// Gives the payload as a T. A payload that already is a T is returned as it is; one read
        /// from the wire (a JSON token, a number of another width, an enum by name or number, an
        /// object of another shape) is converted. A null payload gives null for a reference type.
        /// Throws InvalidCastException, naming the item, when the payload cannot become a T.
        /// </summary>
        public static T ConvertPayloadToType<T>(string Name, object Payload)
        {
            if (Payload is T)
            {
                return (T)Payload;
            }
            Type TheType = typeof(T);
            try
            {
                if (Payload == null)
                {
                    if (TheType.IsValueType && Nullable.GetUnderlyingType(TheType) == null)
                    {
                        throw new InvalidCastException("The payload is empty.");
                    }
                    return default(T);
                }
                if (TheType.IsEnum && (Payload is string || Payload is IConvertible))
                {
                    string TheText = Convert.ToString(Payload, CultureInfo.InvariantCulture);
                    return (T)Enum.Parse(TheType, TheText, true);
                }
                if (Payload is IConvertible && typeof(IConvertible).IsAssignableFrom(TheType))
                {
                    return (T)Convert.ChangeType(Payload, TheType, CultureInfo.InvariantCulture);
                }
                JToken TheToken = Payload as JToken ?? JToken.FromObject(Payload);
                return TheToken.ToObject<T>();
            }
            catch (Exception exc)
            {
                throw new InvalidCastException("Payload of " + Name + " is not a " + TheType.Name + ": " + exc.Message, exc);
            }
        }
    }
}
