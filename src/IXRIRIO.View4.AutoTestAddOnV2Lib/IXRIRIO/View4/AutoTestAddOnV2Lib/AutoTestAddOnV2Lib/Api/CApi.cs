using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Api.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Api
{
    /// <summary>
    /// The REST client of the tag server (JSON): tags/ lists and creates, tags/{id} updates and deletes,
    /// tags/{id}/parent moves a tag. The code names no server: the add-on setting "TagApiUrl" gives the base
    /// address (none: http://127.0.0.1:5000/api/).
    /// </summary>
    public class CApi
    {
        private static readonly Lazy<CApi> s_instance = new Lazy<CApi>(() => new CApi());
        private readonly HttpClient m_client;

        public static CApi Instance => s_instance.Value;

        private CApi()
        {
            string url = AppHelper.SETTINGS.DATA.OtherSettings.TryGetValue("TagApiUrl", out string setting) && !string.IsNullOrEmpty(setting)
                ? setting : "http://127.0.0.1:5000/api/";
            if (!url.EndsWith("/")) url += "/";
            m_client = new HttpClient { BaseAddress = new Uri(url), Timeout = TimeSpan.FromSeconds(15) };
        }

        public async Task<List<CApiTag>> GetTagsAllAsync()
        {
            return await SendAsync<List<CApiTag>>(HttpMethod.Get, "tags", null) ?? new List<CApiTag>();
        }

        public Task<CApiTag> CreateTagAsync(CApiTag a_tag) => SendAsync<CApiTag>(HttpMethod.Post, "tags", a_tag);

        public Task<CApiTag> UpdateTagAsync(CApiTag a_tag) => SendAsync<CApiTag>(HttpMethod.Put, "tags/" + a_tag.Id, a_tag);

        public Task<CApiTag> DeleteTagAsync(int a_iTagId) => SendAsync<CApiTag>(HttpMethod.Delete, "tags/" + a_iTagId, null);

        /// <summary>Moves the tag below a_parentId (null: to the top level) at position a_position.</summary>
        public Task<CApiTag> PatchTagParentAsync(int a_iTagId, int? a_parentId, int? a_position)
        {
            return SendAsync<CApiTag>(new HttpMethod("PATCH"), "tags/" + a_iTagId + "/parent", new { ParentId = a_parentId, Position = a_position });
        }

        private async Task<T> SendAsync<T>(HttpMethod a_method, string a_strPath, object a_body)
        {
            using (var request = new HttpRequestMessage(a_method, a_strPath))
            {
                if (a_body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(a_body), Encoding.UTF8, "application/json");
                }
                using (HttpResponseMessage response = await m_client.SendAsync(request).ConfigureAwait(false))
                {
                    response.EnsureSuccessStatusCode();
                    string json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    return string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json);
                }
            }
        }
    }
}
