/*
 * Bridges the body schema screen to the strength and feeling services. Items are shown on the
 * schema only when their stored position for the requested schema type is not None. Moving an item
 * loads it by id, writes the new position into the field that matches the schema type, and saves
 * it with InsertOrReplaceAsync. Both services are resolved from the Splat locator in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Services
{
    public class BodySchemaItemService : IBodySchemaItemsService
    {
        private readonly IStrengthsService _strengthsService;
        private readonly IMyPositionableTemporaryFeelingService _myPositionableTemporaryFeelingService;

        public BodySchemaItemService()
        {
            _strengthsService = Locator.Current.GetService<IStrengthsService>();
            _myPositionableTemporaryFeelingService = Locator.Current.GetService<IMyPositionableTemporaryFeelingService>();
        }

        public async Task<StrengthModel> GetStrengthItem(int itemId)
        {
            return await _strengthsService.LoadByIdAsync(itemId);
        }

        public async Task<MyPositionableTemporaryFeeling> GetFeelingItem(int itemId)
        {
            return await _myPositionableTemporaryFeelingService.LoadByIdAsync(itemId);
        }

        /// <summary>
        /// MyFeelings and MyAcceptanceFeelings read the same feeling list. Any other enum value
        /// throws NotSupportedException. Every result is cast to BaseMyHelpModel so all types can
        /// share one list.
        /// </summary>
        public async Task<IList<BaseMyHelpModel>> GetItems(BodySchemaType bodySchemaType)
        {
            switch (bodySchemaType)
            {
                case BodySchemaType.MyStrengths:
                    return (await GetStrengthItems()).Cast<BaseMyHelpModel>().ToList();
                case BodySchemaType.MyStrengthsIcon:
                    return (await GetStrengthIconItems()).Cast<BaseMyHelpModel>().ToList();
                case BodySchemaType.MyFeelings:
                case BodySchemaType.MyAcceptanceFeelings:
                    return (await GetFeelingItems()).Cast<BaseMyHelpModel>().ToList();
                default:
                    throw new NotSupportedException($"Can't process parameter {nameof(bodySchemaType)} with value {bodySchemaType}");
            }
        }

        /// <summary>
        /// A strength has two independent positions: MyStrengths sets the text position and
        /// MyStrengthsIcon sets the icon position, so moving one never changes the other.
        /// </summary>
        public async Task UpdateItem(int itemId, BodySchemaPosition newPosition, BodySchemaType bodySchemaType)
        {
            var isStrength = bodySchemaType == BodySchemaType.MyStrengths ||
                             bodySchemaType == BodySchemaType.MyStrengthsIcon;
            if (isStrength)
            {
                var strength = await _strengthsService.LoadByIdAsync(itemId);
                if (strength is null)
                {
                    // A missing id throws instead of being treated as a new item.
                    throw new ArgumentException($"Can't find a strength with given itemId '{itemId}'", nameof(itemId));
                }
                if (bodySchemaType == BodySchemaType.MyStrengths)
                {
                    strength.BodySchemaStrengthPosition = newPosition;
                }
                else if (bodySchemaType == BodySchemaType.MyStrengthsIcon)
                {
                    strength.BodySchemaStrengthIconPosition = newPosition;
                }

                // The return keeps strength types out of the feeling branch below.
                await _strengthsService.InsertOrReplaceAsync(strength);
                return;
            }

            var isFeeling = bodySchemaType == BodySchemaType.MyFeelings ||
                            bodySchemaType == BodySchemaType.MyAcceptanceFeelings;
            // Schema types that are neither strengths nor feelings return here with nothing loaded
            // or saved, whereas GetItems throws for them.
            if (!isFeeling)
            {
                return;
            }
            
            var feeling = await _myPositionableTemporaryFeelingService.LoadByIdAsync(itemId);
            if (feeling is null)
            {
                throw new ArgumentException($"Can't find a feeling with given itemId '{itemId}'", nameof(itemId));
            }

            // Feelings have a single position, used for both feeling schema types.
            feeling.BodySchemaTextPosition = newPosition;
            await _myPositionableTemporaryFeelingService.InsertOrReplaceAsync(feeling);
        }
        
        private async Task<IList<StrengthModel>> GetStrengthIconItems()
        {
            var allItems = await _strengthsService.LoadAllAsync();
            // Placing an item on the schema is expressed only through this field. Setting it back
            // to None through UpdateItem removes the item from this list.
            return allItems.Where(x => x.BodySchemaStrengthIconPosition != BodySchemaPosition.None).ToList();
        }

        private async Task<IList<StrengthModel>> GetStrengthItems()
        {
            var allItems = await _strengthsService.LoadAllAsync();
            return allItems.Where(x => x.BodySchemaStrengthPosition != BodySchemaPosition.None).ToList();
        }

        private async Task<IList<MyPositionableTemporaryFeeling>> GetFeelingItems()
        {
            var allItems = await _myPositionableTemporaryFeelingService.LoadAllAsync();
            return allItems.Where(x => x.BodySchemaTextPosition != BodySchemaPosition.None).ToList();
        }
    }
}
