/*
 * Exposes the current language and a text lookup by key.
 */
namespace SDK.Client.Interfaces
{
    public interface ILanguageManager
    {
        string Current { get; }
        
        string Get(string key);
    }
}
