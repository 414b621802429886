/*
 * Declares adding and deleting prompts and finding one by integer id.
 */
namespace SDK.Client.Interfaces
{
    public interface IPromptManager
    {
        void Create(IPromptInput prompt);
        void Delete(IPromptInput prompt);

        bool ExistById(int id);
        IPromptInput GetById(int id);
    }
}
