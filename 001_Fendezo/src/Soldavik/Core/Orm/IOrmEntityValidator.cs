namespace Fendezo.Soldavik.Core.Orm
{
    /// <summary>
    /// Валидатор записи сущности
    /// </summary>
    public interface IOrmEntityValidator
    {
        /// <summary>
        /// Производит проверку записи на возможность сохранения
        /// </summary>
        void Validate();

        /// <summary>
        /// Производит проверку записи на возможность удаления
        /// </summary>
        void ValidateDelete();

        /// <summary>
        /// Регистрация ошибки проверки
        /// </summary>
        /// <param name="message"></param>
        /// <param name="propertyName"></param>
        void RegisterError(string message, string propertyName);
    }
}
