/*
 * Describes one prompt: id, group, key code, text, visible and enabled flags, and three
 * parameterless boolean callbacks.
 */
using System;

namespace SDK.Client.Interfaces
{
    public interface IPromptInput
    {
        int Id { get; }
        int Group { get; }
        UInt32 Key { get; }
        bool IsVisible { get; }
        bool IsEnabled { get; }
        string Text { get; }
        Func<bool> Condition { get; }
        Func<bool> VisibilityCondition { get; }
        Func<bool> EnabledCondition { get; }
    }
}
