/*
 * Contract for reading and creating typed progress records, where Initialize supplies the API base
 * URL and an async Authorization header factory and in UserProgressService must precede every API
 * call. The MyHelps, Anamnesis and MyGoals methods are fixed-type forms of the generic
 * CreateUserProgress and GetUserProgresses. GetAllUserProgresses returns SwaggerClient records
 * with no key filter and no mapping to typed values.
 */
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
using System;
using System.Collections.ObjectModel;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace De.Zalritix.Jalbevik.UserProgress.Client.Services
{
    public interface IUserProgressService
    {
        bool IsInitialized { get; }

        Task Initialize(string settingsApiBaseUrl, Func<Task<AuthenticationHeaderValue>> getAuthHeaderValueFunc);

        Task<ObservableCollection<Models.UserProgress<MyHelps>>> GetMyHelps(bool latestOnly = true);

        Task<Models.UserProgress<MyHelps>> CreateMyHelps(Models.UserProgress<MyHelps> myHelp);

        Task<ObservableCollection<Models.UserProgress<Anamnesis>>> GetAnamnesis(bool latestOnly = true);

        Task<Models.UserProgress<Anamnesis>> CreateAnamnesis(Models.UserProgress<Anamnesis> anamnesis);

        Task<ObservableCollection<Models.UserProgress<MyGoals>>> GetMyGoals(bool latestOnly = true);

        Task<Models.UserProgress<MyGoals>> CreateMyGoals(Models.UserProgress<MyGoals> myGoal);

        #region User Progress API
        Task<Models.UserProgress<T>> CreateUserProgress<T>(Models.UserProgress<T> userProgress) where T : UserProgressValueBase, new();
        Task<ObservableCollection<Models.UserProgress<T>>> GetUserProgresses<T>(bool latestOnly = true) where T : UserProgressValueBase, new();
        Task<ObservableCollection<SwaggerClient.UserProgress>> GetAllUserProgresses();
        #endregion

        /// <summary>
        /// UserProgressService raises this when a request fails with status 401, before rethrowing;
        /// subscribers can refresh the credentials that the header factory returns.
        /// </summary>
        event EventHandler OnRefreshToken;
    }
}
