/*
 * Holds one client's minimum supported version and checks a reported client version against it.
 * Validate returns null when the version is accepted. Otherwise it returns a MultyResult that
 * pairs an error kind with a message. CannotBeCheckedClientVersion covers a blank or unparsable
 * version on either side, and NotCompatibleClientVersion covers a client older than the minimum.
 */
using System;
using System.Configuration;
using IxvaTec.Shared.DataAccess;

namespace IxvaTec.Config.Server
{
    /// <summary> Ограничение версии клиентского приложения </summary>
    public class ClientVersionConfig : ConfigurationElement, IClientVersion
    {
        public enum ClientVersionErrorType
        {
            NotCompatibleClientVersion = 0,
            CannotBeCheckedClientVersion = 1
        }

        [ConfigurationProperty("client", IsRequired = true, IsKey = true)]
        public string Client
        {
            get { return (string)this["client"]; }
            set { this["client"] = value; }
        }

        /// <summary> Минимально поддерживаемая версия; "*" - любая </summary>
        [ConfigurationProperty("minClientVersion", IsRequired = true)]
        public string MinClientVersion
        {
            get { return (string)this["minClientVersion"]; }
            set { this["minClientVersion"] = value; }
        }

        /// <summary> Проверка версии клиента. null - версия поддерживается </summary>
        public MultyResult<ClientVersionErrorType, string> Validate(string clientVersion)
        {
            // The wildcard is checked before the blank tests, so "*" accepts any client version,
            // even null or empty.
            if (MinClientVersion == "*")
                return null;

            if (string.IsNullOrWhiteSpace(MinClientVersion))
                return Error(ClientVersionErrorType.CannotBeCheckedClientVersion,
                    "Минимально поддерживаемая версия клиентского приложения не задана");

            if (string.IsNullOrWhiteSpace(clientVersion))
                return Error(ClientVersionErrorType.CannotBeCheckedClientVersion, "Версия клиента не задана");

            Version minVersion;
            try
            {
                // System.Version needs two to four numeric parts, so values such as "1" or "1.a"
                // throw and reach the catch.
                minVersion = new Version(MinClientVersion);
            }
            catch
            {
                return Error(ClientVersionErrorType.CannotBeCheckedClientVersion,
                    "Невозможно распознать минимально поддерживаемую версию клиентского приложения (v" + MinClientVersion + ")");
            }

            Version version;
            try
            {
                version = new Version(clientVersion);
            }
            catch
            {
                return Error(ClientVersionErrorType.CannotBeCheckedClientVersion,
                    "Невозможно распознать версию клиентского приложения (v" + clientVersion + ")");
            }

            if (version.CompareTo(minVersion) < 0)
                return Error(ClientVersionErrorType.NotCompatibleClientVersion,
                    "Версия клиентского приложения v" + clientVersion + " не поддерживается сервером");

            return null;
        }

        /// <summary>
        /// Wraps an error kind and message into the result type that Validate returns for every
        /// rejection.
        /// </summary>
        private static MultyResult<ClientVersionErrorType, string> Error(ClientVersionErrorType errorType, string message)
        {
            return new MultyResult<ClientVersionErrorType, string>(errorType, message);
        }
    }
}
