// Espacios de nombres que algunos ficheros importan sin usar nada de ellos.
namespace Dalrazo.Api.Codigos.Mensajes { }
namespace Dalrazo.Api.Excepciones { }
namespace Dalrazo.Api.Descendientes { }
namespace Dalrazo.Api.Converters { }
namespace Dalrazo.Api.Clases { }
namespace Dalrazo.Seguridad { }
