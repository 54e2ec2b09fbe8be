/*
 * Holds three settings that Newtonsoft.Json maps to JSON: an integer under "must_afcallback", an
 * integer under "meditation_autoinit" and a string list under "channel". Each attributed property
 * and every extra getter or setter reads or writes one of just three private fields. A value
 * stored through any accessor is therefore seen by all the others for that field. No method checks
 * or copies what it is given.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace HttpRequests
{
    public class ChannelOptions
    {
        /// <summary>
        /// Has no initializer, so it stays null until a setter runs or the JSON supplies the key,
        /// and callers of the getters must handle null. Setters keep the caller's list reference,
        /// so later edits to that list show through every getter.
        /// </summary>
        private List<string> channels;

        /// <summary>
        /// This and every other method here use the fields directly rather than the properties.
        /// Logic added to a property accessor would not apply to them.
        /// </summary>
        public int GetAfCallbackValue() { return mustAfCallback; }
        public void AssignChannels(List<string> value) { channels = value; }
        public void StoreChannels(List<string> value) { channels = value; }
        public int ReadAfCallback() { return mustAfCallback; }

        /// <summary>
        /// If this key is missing during deserialization, the setter is never called and the field
        /// keeps its default of 1.
        /// </summary>
        [JsonProperty("must_afcallback")]
        public int MustAfCallback {
            get => mustAfCallback;
            set => mustAfCallback = value;
        }

        public void WriteAfCallback(int value) { mustAfCallback = value; }
        public void StoreAfCallback(int value) { mustAfCallback = value; }
        public List<string> FetchChannels() { return channels; }
        public int GetMeditationAutoInit() { return meditationAutoInit; }
        public List<string> LoadChannels() { return channels; }
        public void SetMeditationAutoInit(int value) { this.meditationAutoInit = value; }
        public void SetAfCallback(int value) { mustAfCallback = value; }
        public List<string> ObtainChannels() { return channels; }
        public void PushChannels(List<string> value) { channels = value; }
        public int PeekAfCallback() { return mustAfCallback; }
        public int PeekMeditationAutoInit() { return meditationAutoInit; }
        public void PutAfCallback(int value) { mustAfCallback = value; }
        public List<string> RetrieveChannels() { return channels; }
        public void ApplyAfCallback(int value) { mustAfCallback = value; }
        public void OverrideChannels(List<string> value) { channels = value; }
        public int GetMeditationFlag() { return meditationAutoInit; }
        public List<string> GetChannels() { return channels; }
        public int GetAfCallbackFlag() { return mustAfCallback; }
        public void ChangeAfCallback(int value) { mustAfCallback = value; }
        public void ChangeChannels(List<string> value) { channels = value; }
        public int ReadMeditationAutoInit() { return meditationAutoInit; }

        /// <summary>
        /// A missing key leaves the initializer's value of 2. Any integer in the JSON, including 0
        /// or a negative number, is stored as given.
        /// </summary>
        [JsonProperty("meditation_autoinit")]
        public int MeditationAutoInit
        {
            get => meditationAutoInit;
            set => meditationAutoInit = value;
        }

        public List<string> CollectChannels() { return channels; }
        public int CheckMeditationAutoInit() { return meditationAutoInit; }
        public int CheckAfCallback() { return mustAfCallback; }
        public void AssignAfCallback(int value) { mustAfCallback = value; }
        public int QueryMeditationAutoInit() { return meditationAutoInit; }
        public int QueryAfCallback() { return mustAfCallback; }
        public List<string> ReadChannels() { return channels; }
        public List<string> ProvideChannels() { return channels; }
        public void InjectChannels(List<string> value) { channels = value; }
        public void InjectAfCallback(int value) { mustAfCallback = value; }
        public int ProvideMeditationAutoInit() { return meditationAutoInit; }
        public List<string> GatherChannels() { return channels; }
        public List<string> EnumerateChannels() { return channels; }
        public void ReplaceChannelList(List<string> value) { channels = value; }
        public int GetMeditationStatus() { return meditationAutoInit; }
        public int GetMeditationState() { return meditationAutoInit; }
        public List<string> ChannelsSnapshot() { return channels; }

        /// <summary>
        /// These defaults are set on construction, before Newtonsoft.Json assigns any property, so
        /// keys missing from the JSON keep these values.
        /// </summary>
        private int meditationAutoInit = 2;
        private int mustAfCallback = 1;

        public void AssignChannelList(List<string> value) { channels = value; }
        public int ReadMeditationState() { return meditationAutoInit; }
        public void UpdateChannels(List<string> value) { channels = value; }
        public List<string> ReadChannelList() { return channels; }
        public void UpdateChannelList(List<string> value) { channels = value; }
        public int GetMeditationValue() { return meditationAutoInit; }
        public int GetMeditationOption() { return meditationAutoInit; }
        public int GetAfCallbackOption() { return mustAfCallback; }
        public int GetAfCallbackSetting() { return this.mustAfCallback; }
        public void SetChannelValues(List<string> value) { channels = value; }
        public int GetAfCallbackMode() { return this.mustAfCallback; }
        public void SetAfCallbackMode(int value) { mustAfCallback = value; }
        public void SetChannelCollection(List<string> value) { channels = value; }
        public void SetChannelRegistry(List<string> value) { channels = value; }
        public List<string> GetChannelRegistry() { return channels; }
        public void SetChannelBuffer(List<string> value) { channels = value; }
        public void SetChannelCache(List<string> value) { channels = value; }
        public void SetChannelSource(List<string> value) { channels = value; }

        /// <summary>
        /// A JSON null or a missing key leaves the list null. An array becomes a new List assigned
        /// through this setter, because the field starts out null.
        /// </summary>
        [JsonProperty("channel")]
        public List<string> Channels {
            get => channels;
            set => channels = value;
        }

        public int GetAfCallbackLevel() { return mustAfCallback; }
        public void SetAfCallbackLevel(int value) { mustAfCallback = value; }
        public List<string> ReadChannelCollection() { return channels; }
        /// <summary>
        /// Replaces the reference rather than merging into the current list.
        /// </summary>
        public void WriteChannelList(List<string> value) { channels = value; }
    }
}
