using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Common.Constants;
using De.ZalriTix.Jalbevik.Core.Newsletter.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Newsletter.Services
{
    /// <summary>
    /// Signs an e-mail address in to or off from the newsletter at the newsletter service.
    /// </summary>
    public class NewsletterService : INewsletterService
    {
        private static readonly HttpClient HttpClient = new HttpClient();

        public async Task<bool> SubscribeNewsletter(string email)
        {
            return await Post(ApiClientConstants.SigninUrl, email);
        }

        public async Task UnSubcribeNewsletter(string email)
        {
            await Post(ApiClientConstants.SignOffUrl, email);
        }

        /// <summary>
        /// Sends the API key and the address as a form; any failure gives false.
        /// </summary>
        private static async Task<bool> Post(string path, string email)
        {
            try
            {
                var content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "apikey", ApiClientConstants.ApiKey },
                    { "email", email },
                });
                var response = await HttpClient.PostAsync(ApiClientConstants.BaseUrl + path, content);
                return response.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
