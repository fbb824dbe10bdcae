/*
 * Implements IUserProgressService against the progress web API through JalbevikUserProgressClient.
 * Initialize stores a base URL and an async factory for the Authorization header, and each method
 * that calls the API refuses to run until both are set. The typed Get and Create methods key
 * records by the value type's full name and carry the value as a JSON string, converting between
 * the wire UserProgress and Models.UserProgress<T> with Newtonsoft.Json. Each request gets a new
 * HttpClient with a freshly fetched header, and a SwaggerException with status 401 raises
 * OnRefreshToken before it is rethrown.
 */
using De.Zalritix.Jalbevik.UserProgress.Client.Exceptions;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
using De.Zalritix.Jalbevik.UserProgress.SwaggerClient;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace De.Zalritix.Jalbevik.UserProgress.Client.Services
{
    public class UserProgressService : IUserProgressService
    {
        private string _userProgressApiBaseUrl;

        private Func<Task<AuthenticationHeaderValue>> _getAuthHeaderValueFunc;

        public event EventHandler OnRefreshToken;

        /// <summary>
        /// Needs both a non-empty base URL and a header factory; Initialize with an empty URL
        /// leaves this false, so every API call then throws NotInitializedException.
        /// </summary>
        public bool IsInitialized => !string.IsNullOrEmpty(_userProgressApiBaseUrl) && _getAuthHeaderValueFunc != null;

        /// <summary>
        /// Only stores the two values and completes at once; calling it again replaces both, and
        /// nothing is checked until the first API call.
        /// </summary>
        public Task Initialize(string settingsApiBaseUrl, Func<Task<AuthenticationHeaderValue>> getAuthHeaderValueFunc)
        {
            _userProgressApiBaseUrl = settingsApiBaseUrl;
            _getAuthHeaderValueFunc = getAuthHeaderValueFunc;

            return Task.CompletedTask;
        }

        public Task<ObservableCollection<Models.UserProgress<MyHelps>>> GetMyHelps(bool latestOnly = true)
        {
            return GetUserProgresses<MyHelps>(latestOnly);
        }

        public Task<Models.UserProgress<MyHelps>> CreateMyHelps(Models.UserProgress<MyHelps> myHelp)
        {
            return CreateUserProgress(myHelp);
        }

        public Task<ObservableCollection<Models.UserProgress<Anamnesis>>> GetAnamnesis(bool latestOnly = true)
        {
            return GetUserProgresses<Anamnesis>(latestOnly);
        }

        public Task<Models.UserProgress<Anamnesis>> CreateAnamnesis(Models.UserProgress<Anamnesis> anamnesis)
        {
            return CreateUserProgress(anamnesis);
        }

        public Task<ObservableCollection<Models.UserProgress<MyGoals>>> GetMyGoals(bool latestOnly = true)
        {
            return GetUserProgresses<MyGoals>(latestOnly);
        }

        public Task<Models.UserProgress<MyGoals>> CreateMyGoals(Models.UserProgress<MyGoals> myGoal)
        {
            return CreateUserProgress(myGoal);
        }

        public async Task<ObservableCollection<Models.UserProgress<T>>> GetUserProgresses<T>(bool latestOnly = true)
            where T : UserProgressValueBase, new()
        {
            // The full type name is the storage key, e.g. MyGoals maps to
            // De.Zalritix.Jalbevik.UserProgress.Client.Models.MyGoals; renaming or moving a model
            // type changes its key, so records stored under the old name no longer match.
            var key = typeof(T).FullName;

            var swaggerClientValues = await GetUserProgress(key, latestOnly);

            var pressure = new ObservableCollection<Models.UserProgress<T>>();

            // Each wire record maps to one typed record, keeping the server's order.
            foreach (var swaggerClientValue in swaggerClientValues)
            {
                var results = MapToResult<T>(swaggerClientValue);
                pressure.Add(results);
            }
            return pressure;
        }

        /// <summary>
        /// Starts from new UserProgress&lt;T&gt;(userId), then overwrites Date, Id and Value with
        /// the wire record's; properties missing from the JSON in progress.Value keep the defaults
        /// that T's initializers set.
        /// </summary>
        private Models.UserProgress<T> MapToResult<T>(SwaggerClient.UserProgress progress) where T : UserProgressValueBase, new()
        {
            var result = new Models.UserProgress<T>(progress.UserId)
            {
                Date = progress.Date,
                Id = progress.Id,
                Value = JsonConvert.DeserializeObject<T>(progress.Value)
            };
            return result;
        }

        public async Task<Models.UserProgress<T>> CreateUserProgress<T>(Models.UserProgress<T> userProgress)
            where T : UserProgressValueBase, new()
        {
            // The value is sent as a JSON string under the type's key, the same form that
            // MapToResult reads back.
            var swaggerClientUserProgress = new SwaggerClient.UserProgress()
            {
                Date = userProgress.Date,
                Id = userProgress.Id,
                Value = JsonConvert.SerializeObject(userProgress.Value),
                UserId = userProgress.UserId,
                Key = typeof(T).FullName
            };

            var result = await CreateUserProgress(swaggerClientUserProgress);

            // The result is rebuilt from the server's response, so Id and Date come from there,
            // not from the argument.
            return MapToResult<T>(result);
        }

        #region User Progress API
        private async Task<ObservableCollection<SwaggerClient.UserProgress>> GetUserProgress(string key, bool latestOnly)
        {
            // Checked before the HTTP client is built, because the header factory may still be
            // null on an uninitialized service.
            if (!IsInitialized)
            {
                throw new NotInitializedException(nameof(UserProgressService));
            }

            var httpClient = await GetUserContextHttpClient();

            try
            {
                return await new JalbevikUserProgressClient(_userProgressApiBaseUrl, httpClient).ApiV1UserProgressByKeyGetAsync(key, latestOnly);
            }
            catch (SwaggerException ex)
            {
                // StatusCode is a string, so it is compared with the text "401"; subscribers are
                // notified first, and the caller still receives the exception because the request
                // is not retried here.
                if (ex.StatusCode == 401.ToString())
                {
                    OnRefreshToken?.Invoke(this, EventArgs.Empty);
                }
                throw ex;
            }
        }

        public async Task<ObservableCollection<SwaggerClient.UserProgress>> GetAllUserProgresses()
        {
            if (!IsInitialized)
            {
                throw new NotInitializedException(nameof(UserProgressService));
            }

            var httpClient = await GetUserContextHttpClient();

            try
            {
                return await new JalbevikUserProgressClient(_userProgressApiBaseUrl, httpClient).ApiV1UserProgressGetAsync();
            }
            catch (SwaggerException ex)
            {
                if (ex.StatusCode == 401.ToString())
                {
                    OnRefreshToken?.Invoke(this, EventArgs.Empty);
                }
                throw ex;
            }
        }

        private async Task<SwaggerClient.UserProgress> CreateUserProgress(SwaggerClient.UserProgress userProgress)
        {
            if (!IsInitialized)
            {
                throw new NotInitializedException(nameof(UserProgressService));
            }

            var httpClient = await GetUserContextHttpClient();

            try
            {
                return await new JalbevikUserProgressClient(_userProgressApiBaseUrl, httpClient).ApiV1UserProgressPostAsync(userProgress);
            }
            catch (SwaggerException ex)
            {
                if (ex.StatusCode == 401.ToString())
                {
                    OnRefreshToken?.Invoke(this, EventArgs.Empty);
                }
                throw ex;
            }
        }

        private async Task<SwaggerClient.UserProgress> DeleteUserProgress(Guid userProgressId)
        {
            if (!IsInitialized)
            {
                throw new NotInitializedException(nameof(UserProgressService));
            }

            var httpClient = await GetUserContextHttpClient();

            try
            {
                return await new JalbevikUserProgressClient(_userProgressApiBaseUrl, httpClient).ApiV1UserProgressByIdDeleteAsync(userProgressId);
            }
            catch (SwaggerException ex)
            {
                if (ex.StatusCode == 401.ToString())
                {
                    OnRefreshToken?.Invoke(this, EventArgs.Empty);
                }
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// A new client is built for each request and the header factory is awaited each time, so a
        /// token refreshed after OnRefreshToken is used by the next call.
        /// </summary>
        private async Task<HttpClient> GetUserContextHttpClient()
        {
            var httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Authorization = await _getAuthHeaderValueFunc();
            return httpClient;
        }
    }
}
