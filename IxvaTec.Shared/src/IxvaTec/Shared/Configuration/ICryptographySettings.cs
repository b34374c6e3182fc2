/*
 * Settings contract for the cryptography provider: an on/off switch, provider name and type, hash
 * algorithm id, and the text encoding given three ways.
 */
using System.Text;

namespace IxvaTec.Shared.Configuration
{
    /// <summary>
    /// Настройки криптопровайдера.
    /// </summary>
    public interface ICryptographySettings
    {
        bool IsEnabled { get; set; }
        string ProviderName { get; set; }
        int ProviderType { get; set; }
        int HashAlgorytmId { get; set; }
        int TextEncodingCodepage { get; set; }
        string TextEncodingName { get; set; }
        Encoding TextEncoding { get; set; }
    }
}
