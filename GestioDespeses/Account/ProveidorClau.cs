/*
 * Plugs the application's user table into ASP.NET Membership so a ChangePassword control can check
 * the current key and store a new one. ValidateUser decides through BLUsuari.LoginUsuari, GetUser
 * only reports whether the name exists, and ChangePassword chains the two steps: validate, then
 * rewrite each matching user record through BLUsuari.UpdateUsuari with only the key changed. The
 * remaining Membership operations throw NotSupportedException, and the policy properties describe
 * clear-text keys with a one-character minimum and no other rules.
 */
using System;
using System.Web.Security;
using Negoci;

namespace GestioDespeses.Account
{
    /// <summary>
    /// Proveïdor de Membership sobre DBUSUARI per al control ChangePassword: comprova la clau actual
    /// i desa la nova a través de la capa de negoci. La resta del Membership no s'utilitza.
    /// </summary>
    public class ProveidorClau : MembershipProvider
    {
        public override string ApplicationName { get; set; }

        /// <summary>
        /// Existence test only: an id of 0 from GetIdUsuari means no such user and yields null.
        /// Otherwise the user name also serves as the provider key, the user is approved and not
        /// locked out, and all five dates are the current time.
        /// </summary>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            if (BLUsuari.GetIdUsuari(username) == 0)
            {
                return null;
            }
            DateTime data = DateTime.Now;
            return new MembershipUser(Name, username, username, null, null, null, true, false, data, data, data, data, data);
        }

        /// <summary>
        /// A positive value from LoginUsuari counts as a match; 0 or less rejects the pair.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            return BLUsuari.LoginUsuari(username, password) > 0;
        }

        /// <summary>
        /// Returns false without touching data when the old key fails. Each row that
        /// GetEditarUsuari returns is rebuilt from its stored fields plus the new key, so the
        /// update keeps the other values as read. Once the old key has validated, the result is
        /// true whatever the number of rows updated.
        /// </summary>
        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            if (!ValidateUser(username, oldPassword))
            {
                return false;
            }
            foreach (DBUSUARI usu in BLUsuari.GetEditarUsuari(username))
            {
                BLUsuari.UpdateUsuari(new Entities.Usuari
                {
                    idUsuari = usu.IDUSUARI,
                    usudni = usu.USUDNI,
                    usucognom = usu.USUCOGNOM,
                    email = usu.USUEMAIL,
                    telefon = usu.USUTELEFON,
                    clau = newPassword,
                    pregunta = usu.USUPREGUNTA,
                    resposta = usu.USURESPOSTA,
                    idDepartament = usu.IDDEPARTAMENT,
                    idRol = usu.IDROL
                });
            }
            return true;
        }

        /// <summary>
        /// Policy values read by the ASP.NET controls: no reset or retrieval, no lockout counting,
        /// keys kept in clear, a one-character minimum, and no regular expression or question and
        /// answer.
        /// </summary>
        public override bool EnablePasswordReset { get { return false; } }
        public override bool EnablePasswordRetrieval { get { return false; } }
        public override int MaxInvalidPasswordAttempts { get { return 0; } }
        public override int MinRequiredNonAlphanumericCharacters { get { return 0; } }
        public override int MinRequiredPasswordLength { get { return 1; } }
        public override int PasswordAttemptWindow { get { return 0; } }
        public override MembershipPasswordFormat PasswordFormat { get { return MembershipPasswordFormat.Clear; } }
        public override string PasswordStrengthRegularExpression { get { return string.Empty; } }
        public override bool RequiresQuestionAndAnswer { get { return false; } }
        public override bool RequiresUniqueEmail { get { return false; } }

        /// <summary>
        /// Each of these throws NotSupportedException, so the provider serves only user lookup,
        /// validation and key change.
        /// </summary>
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) { throw new NotSupportedException(); }
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status) { throw new NotSupportedException(); }
        public override bool DeleteUser(string username, bool deleteAllRelatedData) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) { throw new NotSupportedException(); }
        public override int GetNumberOfUsersOnline() { throw new NotSupportedException(); }
        public override string GetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) { throw new NotSupportedException(); }
        public override string GetUserNameByEmail(string email) { throw new NotSupportedException(); }
        public override string ResetPassword(string username, string answer) { throw new NotSupportedException(); }
        public override bool UnlockUser(string userName) { throw new NotSupportedException(); }
        public override void UpdateUser(MembershipUser user) { throw new NotSupportedException(); }
    }
}
