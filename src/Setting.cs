/*
 * Wraps one typed entry of the application's isolated-storage settings under a string key, caching
 * it in memory once it has been written.
 */
using System.IO.IsolatedStorage;

namespace SLARToolKitWinPhoneSample
{
    public class Setting<T>
    {
        T value;
        T defaultValue;
        bool hasValue = false;
        public string key { get; private set; }

        public T Value
        {
            get
            {
                if (hasValue)
                    return value;

                // On a miss, the default is written to storage and cached. On a hit, the stored
                // value is returned through this.value without setting hasValue, so later reads
                // query storage again.
                if (!IsolatedStorageSettings.ApplicationSettings.TryGetValue<T>(key, out this.value))
                {
                    // First run default value (the constructors passed in argument)
                    IsolatedStorageSettings.ApplicationSettings[key] = defaultValue;
                    value = defaultValue;
                    hasValue = true;
                }

                return this.value;
            }

            set
            {
                this.value = value;
                IsolatedStorageSettings.ApplicationSettings[key] = value;
                hasValue = true;
            }
        }

        public Setting(string key, T defaultValue)
        {
            this.key = key;
            this.value = defaultValue;
            this.defaultValue = defaultValue;
        }
    }

}
