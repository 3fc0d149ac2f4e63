namespace Plugin.Extension
{
	/// <summary>
	/// Коллекция констант
	/// </summary>
	public static class Consts
	{
		/// <summary>
		/// Идентификатор лицензионного модуля плагина
		/// </summary>
		public const int PluginLicenseModuleId = 21016318;

		/// <summary>
		/// Пинкод сотрудника iiko созданного для плагина
		/// </summary>
		public const string IikoUserPin = "<IIKO_USER_PIN>";

		/// <summary>
		/// Адрес Sentry
		/// </summary>
		public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/49";

		/// <summary>
		/// Адрес ELK
		/// </summary>
		public const string ElkUrl = "https://crm4rest.elk.example";

		/// <summary>
		/// Версия плагина
		/// </summary>
		public const string ReleaseVersion = "0.5.84";

		/// <summary>
		/// Тип релиза плагина
		/// </summary>
		public const string ReleaseType = "dev";

		/// <summary>
		/// Название проекта для отправки данных
		/// </summary>
		public const string ProjectName = "iiko-ixtano";

		/// <summary>
		/// Название источника для отправки данных
		/// </summary>
		public const string SourceName = "plugin";

		/// <summary>
		/// Имя плагина
		/// </summary>
		public const string PluginName = "IxtanoPlugin";
	}
}
