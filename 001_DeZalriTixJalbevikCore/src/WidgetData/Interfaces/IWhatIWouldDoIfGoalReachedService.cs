using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for what one would do once the goal is reached.
    /// </summary>
    public interface IWhatIWouldDoIfGoalReachedService : ICRUDService<WhatIWouldDoIfGoalReachedModel>
    {
    }
}
