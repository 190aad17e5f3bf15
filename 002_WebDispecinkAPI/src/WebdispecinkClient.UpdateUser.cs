/*
 * Updates a user by sending the login parameters plus the user item to the _updateUser method and
 * reading back an int result.
 */
namespace BrasaLor.Webdispecink.Api
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;

    using BrasaLor.Webdispecink.Api.Types;



        public sealed  partial class WebdispecinkClient
        {
        //----------USER AND RIGHTS-------------//
        public async Task<int> UpdateUserAsync(WDS_UserItem item)
        {
            // A null item is rejected before any request is built.
            if (item == null) { throw new ArgumentNullException("item"); }
            var parameters = GetLoginParameters();
            // The item is appended after the login parameters, so it comes last in the call.
            parameters.Add(new GenericParameter<WDS_UserItem>("UserItem ", item));
            return await GetAsync<int>("_updateUser", parameters.ToArray()).ConfigureAwait(false);
        }




}
}
