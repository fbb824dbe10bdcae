/*
 * Describes one screen to push: the view model type plus an optional push configuration and
 * optional navigation parameters. The three constructors cover configuration only, parameters
 * only, or both, and whichever is not given stays null, so readers must handle a missing
 * configuration or missing parameters. All properties are set once, at construction.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Configurations
{
    public class PushStackConfiguration
    {
        public PushStackConfiguration(Type viewModelType, PushConfiguration pushConfiguration)
        {
            ViewModelType = viewModelType;
            PushConfiguration = pushConfiguration;
        }
        
        public PushStackConfiguration(Type viewModelType, BaseViewModelNavigationParameters navigationParameters)
        {
            ViewModelType = viewModelType;
            NavigationParameters = navigationParameters;
        }
        
        public PushStackConfiguration(Type viewModelType, PushConfiguration pushConfiguration, BaseViewModelNavigationParameters navigationParameters)
        {
            ViewModelType = viewModelType;
            PushConfiguration = pushConfiguration;
            NavigationParameters = navigationParameters;
        }

        public Type ViewModelType { get;  }
        public PushConfiguration PushConfiguration { get; }
        public BaseViewModelNavigationParameters NavigationParameters { get; }
    }
}
