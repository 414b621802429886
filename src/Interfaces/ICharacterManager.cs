using CitizenFX.Core;
using Newtonsoft.Json;
using SDK.Client.Models;
using SDK.Shared.Diagnostics;
using SDK.Shared.DataModels;
using SDK.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SDK.Client.Interfaces
{
    /// <summary>
    /// Character contract. Money and bank amounts are decimal, so fractional sums are not rounded
    /// by a float type.
    /// </summary>
    public interface ICharacterManager
    {
        List<CharacterCloth> Clothes { get; }

        List<PedCulture> PedCultures { get; }

        List<int> BodyTypes { get; }

        List<int> WaistTypes { get; }

        CharacterData Current { get; }

        /// <summary>
        /// When the player is ready to select his character.
        /// </summary>
        Task IsReady();

        /// <summary>
        /// Check if the current character exist.
        /// </summary>
        /// <returns></returns>
        Task<bool> Exist();

        /// <summary>
        /// Load and Reload are awaitable, so callers should await them before reading Current.
        /// </summary>
        Task Load();

        Task Reload();

        /// <summary>
        /// Load a specific ped.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="variante"></param>
        /// <returns></returns>
        Task SetPed(uint model, int variante);

        /// <summary>
        /// Load player current ped skin .
        /// </summary>
        /// <returns></returns>
        Task LoadSkin();

        /// <summary>
        /// Safe save all character datas (position, skin, isdead...)
        /// </summary>
        Task SaveAsync();

        /// <summary>
        /// Save character position.
        /// </summary>
        void SavePosition();

        /// <summary>
        /// Save character data.
        /// </summary>
        Task SaveData();

        void Create(CharacterData data);

        /// <summary>
        /// newClothes takes the Dictionary&lt;string, uint&gt; shape that
        /// ConversionHelpers.ConvertToUintDictionary returns. The delay defaults to 100.
        /// </summary>
        Task SetPedOutfit(Dictionary<string, uint> newClothes, int delay = 100);

        Task UpdateOverlay();

        /// <summary>
        /// The Set methods take an absolute amount. The Add and Remove methods take the amount of
        /// change.
        /// </summary>
        void SetMoney(decimal amount);

        void SetBank(decimal amount);

        void AddMoney(decimal amount);

        void AddBank(decimal amount);

        void RemoveMoney(decimal amount);

        void RemoveBank(decimal amount);

        void RemoveAllClothes();

        /// <summary>
        /// This returns a Task, so the caller decides whether to await it or let it run.
        /// </summary>
        Task AutoSavePosition();

        Task RespawnPed();
    }
}
