-- SyreZa database (MariaDB dialect, loaded by stubs/db/start.sh into a new database).
-- Names exactly as the code writes them. Every table carries the audit columns
-- EstadoRegistro ('A' active, '*' deleted), EstadoSincronizacion, UsuarioCreacion, FechaCreacion,
-- UsuarioModificacion, FechaModificacion. Non-key columns are NULL-able or defaulted.
-- Sections below are added by each area; keep this first one at the top.

-- ==================== Base: login, ids, company, branches, users ====================

CREATE TABLE Correlativo (
  NombreTabla VARCHAR(100) NOT NULL PRIMARY KEY,
  UltimoGenerado INT NOT NULL DEFAULT 0,
  Longitud INT NOT NULL DEFAULT 4,
  CodigoTipoDato CHAR(1) NOT NULL DEFAULT 'C',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT '0',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Tipo (
  IdTipo VARCHAR(20) NOT NULL PRIMARY KEY,
  Grupo VARCHAR(50), Nombre VARCHAR(100), Descripcion VARCHAR(250),
  Abreviatura VARCHAR(20), Simbolo VARCHAR(10), OtroCodigo VARCHAR(20),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (Grupo, Nombre)
);

CREATE TABLE Configuracion (
  IdConfiguracion VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), Codigo VARCHAR(50), Valor VARCHAR(500),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Empresa (
  IdEmpresa VARCHAR(20) NOT NULL PRIMARY KEY,
  IdTipoDocumento VARCHAR(20), Documento VARCHAR(20), RazonSocial VARCHAR(250), RazonComercial VARCHAR(250),
  PaginaWeb VARCHAR(250), Telefono VARCHAR(50), CorreoElectronico VARCHAR(250), CorreoComunicacion VARCHAR(250),
  Logo LONGBLOB, RepresentanteLegal VARCHAR(250), EmiteCPE CHAR(1) DEFAULT 'N',
  Direccion VARCHAR(250), Urbanizacion VARCHAR(250), Departamento VARCHAR(100), Provincia VARCHAR(100),
  Distrito VARCHAR(100), IdUbigeo VARCHAR(6),
  UsuarioSOL VARCHAR(100), ClaveSOL VARCHAR(250), CertificadoDigital LONGBLOB,
  FechaExpiracionCertificadoDigital DATETIME, CertificadoDigitalValido CHAR(1) DEFAULT 'N', LlaveCertificadoDigital VARCHAR(250),
  CorreoElectronicoEnvio VARCHAR(250), ClaveCorreoElectronicoEnvio VARCHAR(250), SMTPCorreoEnvio VARCHAR(250),
  PuertoCorreoEnvio VARCHAR(10), SSLCorreo CHAR(1) DEFAULT 'N', RemitenteCorreoEnvio VARCHAR(250),
  UrlConsulta VARCHAR(500), UrlCargaWeb VARCHAR(500),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Local (
  IdLocal VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdUbigeo VARCHAR(6), Nombre VARCHAR(200), Direccion VARCHAR(250), Urbanizacion VARCHAR(250),
  Telefono VARCHAR(50), Coordenada VARCHAR(100), CodigoEstablecimiento VARCHAR(10), Activo CHAR(1) DEFAULT 'S',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Impresora (
  IdImpresora VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdLocal VARCHAR(20), Nombre VARCHAR(200), DireccionRed VARCHAR(100),
  Marca VARCHAR(50), NumeroSerie VARCHAR(100),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE LocalComprobante (
  IdLocal VARCHAR(20) NOT NULL, IdTipoComprobante VARCHAR(20) NOT NULL, Serie VARCHAR(10) NOT NULL,
  CorrelativoInicial INT DEFAULT 1, CorrelativoActual INT DEFAULT 0, CorrelativoFinal INT DEFAULT 99999999,
  IdImpresora VARCHAR(20), IdTipoEstadoVigencia VARCHAR(20),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdLocal, IdTipoComprobante, Serie)
);

CREATE TABLE Almacen (
  IdAlmacen VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdLocal VARCHAR(20), IdUsuarioAlmacen VARCHAR(20), Nombre VARCHAR(200),
  Anexo VARCHAR(50), FechaInventario DATETIME,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Persona (
  IdPersona VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdUbigeo VARCHAR(6), IdTipoDocumento VARCHAR(20), Documento VARCHAR(20),
  Nombre VARCHAR(250), ApellidoPaterno VARCHAR(100), ApellidoMaterno VARCHAR(100), FechaNacimiento DATETIME,
  Direccion VARCHAR(250), IdTipoSexo VARCHAR(20), IdTipoEstadoCivil VARCHAR(20), IdTipoCargo VARCHAR(20),
  TelefonoFijo VARCHAR(50), TelefonoCelular VARCHAR(50), CorreoElectronico VARCHAR(250), Observacion VARCHAR(500),
  IdTipoPrecio VARCHAR(20), IdTipoPeriodoCredito VARCHAR(20), FechaContrato DATETIME, FechaFinContrato DATETIME,
  Activo CHAR(1) DEFAULT 'S', EsCliente CHAR(1) DEFAULT 'N', EsProveedor CHAR(1) DEFAULT 'N',
  EsPersonalInterno CHAR(1) DEFAULT 'N', TieneCredito CHAR(1) DEFAULT 'N',
  LineaCredito DECIMAL(18,4) DEFAULT 0, MontoCreditoActual DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Usuario (
  IdUsuario VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdPersona VARCHAR(20), Nombre VARCHAR(100), Clave VARCHAR(250),
  PreguntaSecreta VARCHAR(250), RespuestaSecreta VARCHAR(250), Activo CHAR(1) DEFAULT 'S', FechaUltimoAcceso DATETIME,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE UsuarioLocal (
  IdUsuario VARCHAR(20) NOT NULL, IdLocal VARCHAR(20) NOT NULL,
  IdEmpresa VARCHAR(20), IdPerfil VARCHAR(20), Activo CHAR(1) DEFAULT 'S', PorDefecto CHAR(1) DEFAULT 'N',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdUsuario, IdLocal)
);

CREATE TABLE UsuarioAlmacen (
  IdUsuario VARCHAR(20) NOT NULL, IdAlmacen VARCHAR(20) NOT NULL,
  IdEmpresa VARCHAR(20), Activo CHAR(1) DEFAULT 'S', PorDefecto CHAR(1) DEFAULT 'N',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdUsuario, IdAlmacen)
);

CREATE TABLE Perfil (
  IdPerfil VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), Nombre VARCHAR(100), Descripcion VARCHAR(250),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Menu (
  IdMenu VARCHAR(20) NOT NULL PRIMARY KEY,
  IdMenuPadre VARCHAR(20), Nombre VARCHAR(100), Nivel INT DEFAULT 0,
  NombreControl1 VARCHAR(100), NombreControl2 VARCHAR(100), Orden INT DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE PerfilMenu (
  IdPerfil VARCHAR(20) NOT NULL, IdMenu VARCHAR(20) NOT NULL,
  IdEmpresa VARCHAR(20), Nombre VARCHAR(100), Nivel INT DEFAULT 0, Activo CHAR(1) DEFAULT 'S',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdPerfil, IdMenu)
);

CREATE TABLE EstacionTrabajo (
  IdEstacionTrabajo VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdLocal VARCHAR(20), Nombre VARCHAR(100), DireccionIP VARCHAR(50),
  Marca VARCHAR(50), SistemaOperativo VARCHAR(100),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE TurnoCaja (
  IdTurnoCaja VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdLocal VARCHAR(20), IdEstacionTrabajo VARCHAR(20), IdUsuario VARCHAR(20),
  IdTipoEstado VARCHAR(20), FechaApertura DATETIME, FechaCierre DATETIME, Observacion VARCHAR(500),
  CorreoEnviado CHAR(1) DEFAULT 'N',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

-- TurnoCaja.Montos: one row per currency of the shift.
CREATE TABLE TurnoCajaMonto (
  IdTurnoCaja VARCHAR(20) NOT NULL, IdTipoMoneda VARCHAR(20) NOT NULL,
  MontoApertura DECIMAL(18,4) DEFAULT 0, MontoCierre DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdTurnoCaja, IdTipoMoneda)
);

CREATE TABLE TipoCambio (
  IdTipoMoneda VARCHAR(20) NOT NULL, Fecha DATETIME NOT NULL,
  ValorCompra DECIMAL(18,4) DEFAULT 0, ValorVenta DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdTipoMoneda, Fecha)
);

-- ==================== end of Base ====================

-- ==================== Persona: addresses and contacts (Persona.Guardar replaces them) ====================

CREATE TABLE PersonaDireccion (
  IdPersona VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdEmpresa VARCHAR(20), IdUbigeo VARCHAR(6), Direccion VARCHAR(250), Urbanizacion VARCHAR(250),
  Telefono VARCHAR(50), Coordenada VARCHAR(100), Activo CHAR(1) DEFAULT 'S',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdPersona, Item)
);

CREATE TABLE PersonaContacto (
  IdPersona VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdEmpresa VARCHAR(20), Nombre VARCHAR(250), Cargo VARCHAR(100), Telefono VARCHAR(50), CorreoElectronico VARCHAR(250),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdPersona, Item)
);

-- ==================== end of Persona ====================

-- == Catalogo y almacen ==
-- Articles, their classification, prices and stock, and stock movements (Entrada/Salida/Traslado + Kardex).
-- AlmacenArticulo.StockDisponible is computed (StockActual - StockComprometido); the entities never write it.
-- Stock is moved only by Entrada/Salida/Traslado/Compra/Venta.Guardar/Eliminar through Kardex.Registrar/Anular
-- (one Kardex row per detail line, two for a Traslado: out of one warehouse, into the other).

CREATE TABLE Clase (
  IdClase VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), Nombre VARCHAR(100), Abreviatura VARCHAR(20), Descripcion VARCHAR(250), Color VARCHAR(50),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Familia (
  IdFamilia VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdClase VARCHAR(20), Nombre VARCHAR(100), Abreviatura VARCHAR(20), Descripcion VARCHAR(250), Color VARCHAR(50),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Categoria (
  IdCategoria VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdFamilia VARCHAR(20), Nombre VARCHAR(100), Abreviatura VARCHAR(20), Descripcion VARCHAR(250), Color VARCHAR(50),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Marca (
  IdMarca VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), Nombre VARCHAR(100), Abreviatura VARCHAR(20), Descripcion VARCHAR(250), Logo LONGBLOB,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE Articulo (
  IdArticulo VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdTipoUnidadMedida VARCHAR(20), IdCategoria VARCHAR(20), IdMarca VARCHAR(20),
  CodigoInterno VARCHAR(50), CodigoProveedor VARCHAR(50), CodigoFabricante VARCHAR(50), CodigoProductoSUNAT VARCHAR(20),
  NombreCorto VARCHAR(150), NombreLargo VARCHAR(300), Descripcion VARCHAR(500),
  ValorCompra DECIMAL(18,4) DEFAULT 0, PrecioCompra DECIMAL(18,4) DEFAULT 0,
  ManejaLote CHAR(1) DEFAULT 'N', ManejaVencimiento CHAR(1) DEFAULT 'N', Activo CHAR(1) DEFAULT 'S',
  Imagen LONGBLOB, MesesVencimiento DECIMAL(18,2) DEFAULT 0, CantidadCaja DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdEmpresa, CodigoInterno), KEY (IdCategoria)
);

CREATE TABLE ArticuloPrecio (
  IdArticulo VARCHAR(20) NOT NULL, IdLocal VARCHAR(20) NOT NULL, IdTipoPrecio VARCHAR(20) NOT NULL,
  IdEmpresa VARCHAR(20), PorcentajeGanancia DECIMAL(18,4) DEFAULT 0, ValorVenta DECIMAL(18,4) DEFAULT 0, PrecioVenta DECIMAL(18,4) DEFAULT 0,
  ValorVentaBlister DECIMAL(18,4) DEFAULT 0, PrecioVentaBlister DECIMAL(18,4) DEFAULT 0, CantidadBlister DECIMAL(18,4) DEFAULT 0,
  PorcentajeGananciaBlister DECIMAL(18,4) DEFAULT 0, ValorVentaCaja DECIMAL(18,4) DEFAULT 0, PrecioVentaCaja DECIMAL(18,4) DEFAULT 0,
  CantidadCaja DECIMAL(18,4) DEFAULT 0, PorcentajeGananciaCaja DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdArticulo, IdLocal, IdTipoPrecio)
);

CREATE TABLE AlmacenArticulo (
  IdAlmacen VARCHAR(20) NOT NULL, IdArticulo VARCHAR(20) NOT NULL,
  IdEmpresa VARCHAR(20), StockActual DECIMAL(18,4) DEFAULT 0, StockMinimo DECIMAL(18,4) DEFAULT 0,
  StockMaximo DECIMAL(18,4) DEFAULT 0, StockComprometido DECIMAL(18,4) DEFAULT 0,
  StockDisponible DECIMAL(18,4) AS (COALESCE(StockActual,0) - COALESCE(StockComprometido,0)) PERSISTENT,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdAlmacen, IdArticulo), KEY (IdArticulo)
);

CREATE TABLE Entrada (
  IdEntrada VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdUsuario VARCHAR(20), IdLocal VARCHAR(20), IdAlmacen VARCHAR(20), IdTipoComprobante VARCHAR(20),
  Serie VARCHAR(10), Correlativo VARCHAR(20), IdPersona VARCHAR(20), IdTipoOperacionSunat VARCHAR(20), Fecha DATETIME,
  Observacion VARCHAR(500), IdNotaCreditoCliente VARCHAR(20),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE EntradaDetalle (
  IdEntrada VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdArticulo VARCHAR(20), Cantidad DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdEntrada, Item)
);

CREATE TABLE Salida (
  IdSalida VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdUsuario VARCHAR(20), IdLocal VARCHAR(20), IdAlmacen VARCHAR(20), IdTipoComprobante VARCHAR(20),
  Serie VARCHAR(10), Correlativo VARCHAR(20), IdPersona VARCHAR(20), IdTipoOperacionSunat VARCHAR(20), Fecha DATETIME,
  Observacion VARCHAR(500),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE SalidaDetalle (
  IdSalida VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdArticulo VARCHAR(20), Cantidad DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdSalida, Item)
);

CREATE TABLE Traslado (
  IdTraslado VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdTipoComprobante VARCHAR(20), Serie VARCHAR(10), Correlativo VARCHAR(20),
  IdUsuarioSalida VARCHAR(20), IdLocalSalida VARCHAR(20), IdAlmacenSalida VARCHAR(20), FechaSalida DATETIME,
  IdUsuarioEntrada VARCHAR(20), IdLocalEntrada VARCHAR(20), IdAlmacenEntrada VARCHAR(20), FechaEntrada DATETIME,
  Observacion VARCHAR(500),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE TrasladoDetalle (
  IdTraslado VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdArticulo VARCHAR(20), Cantidad DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdTraslado, Item)
);

-- One stock movement: Cantidad > 0 enters, < 0 leaves. NombreTabla/IdDocumento = the document that made it,
-- IdTipoOperacion = its voucher type (Tipo), NumeroDocumento = its Serie-Correlativo.
CREATE TABLE Kardex (
  IdKardex BIGINT NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdLocal VARCHAR(20), IdAlmacen VARCHAR(20), Periodo CHAR(6), Fecha DATETIME,
  IdTipoOperacion VARCHAR(20), IdTipoOperacionSunat VARCHAR(20), NombreTabla VARCHAR(50), IdDocumento VARCHAR(20),
  NumeroDocumento VARCHAR(50), IdArticulo VARCHAR(20), Cantidad DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdArticulo, IdAlmacen, Periodo), KEY (NombreTabla, IdDocumento)
);

-- Opening balance of an article in a warehouse for a period 'yyyyMM' (frmCargaInicialArticulos writes it).
CREATE TABLE KardexResumenMensual (
  Periodo CHAR(6) NOT NULL, IdAlmacen VARCHAR(20) NOT NULL, IdArticulo VARCHAR(20) NOT NULL,
  IdEmpresa VARCHAR(20), CantidadInicial DECIMAL(18,4) DEFAULT 0, CantidadEntrada DECIMAL(18,4) DEFAULT 0,
  CantidadSalida DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (Periodo, IdAlmacen, IdArticulo)
);

-- frmMantenimientoArticulo: active articles with unit, category and brand names.
CREATE VIEW v1_lista_articulos AS
SELECT A.IdArticulo, A.IdEmpresa, A.CodigoInterno, A.CodigoProveedor, A.NombreCorto, A.Descripcion,
       A.PrecioCompra, A.Activo, A.IdCategoria, A.IdMarca,
       UM.Nombre AS UnidadMedida, C.Nombre AS Categoria, M.Nombre AS Marca
FROM Articulo A
LEFT JOIN Tipo UM ON UM.IdTipo = A.IdTipoUnidadMedida
LEFT JOIN Categoria C ON C.IdCategoria = A.IdCategoria
LEFT JOIN Marca M ON M.IdMarca = A.IdMarca
WHERE A.EstadoRegistro = 'A';

-- frmMantenimientoListaPrecio: every active article x every active branch of its company, with the
-- PUBLICO price (0 when none yet); IdTipoPrecioPublico is saved back as ArticuloPrecio.IdTipoPrecio.
CREATE VIEW v1_lista_precio AS
SELECT A.IdEmpresa, L.IdLocal, A.IdArticulo, A.CodigoInterno, A.NombreCorto, A.Descripcion,
       TP.IdTipo AS IdTipoPrecioPublico,
       COALESCE(AP.PrecioVenta, 0) AS PrecioVenta, COALESCE(AP.PrecioVentaBlister, 0) AS PrecioVentaBlister,
       COALESCE(AP.CantidadBlister, 0) AS CantidadBlister, COALESCE(AP.PrecioVentaCaja, 0) AS PrecioVentaCaja,
       COALESCE(AP.CantidadCaja, 0) AS CantidadCaja, COALESCE(A.PrecioCompra, 0) AS PrecioCompra
FROM Articulo A
INNER JOIN Local L ON L.IdEmpresa = A.IdEmpresa AND L.EstadoRegistro = 'A'
INNER JOIN Tipo TP ON TP.Grupo = 'TIPO_PRECIO' AND TP.Nombre = 'PUBLICO' AND TP.EstadoRegistro = 'A'
LEFT JOIN ArticuloPrecio AP ON AP.IdArticulo = A.IdArticulo AND AP.IdLocal = L.IdLocal
     AND AP.IdTipoPrecio = TP.IdTipo AND AP.EstadoRegistro = 'A'
WHERE A.EstadoRegistro = 'A';

-- frmKardexArticulo (CommandType.StoredProcedure, parameters @Periodo 'yyyyMM', @IdArticulo, @IdAlmacen).
-- Opening balance = the latest KardexResumenMensual.CantidadInicial at or before the period plus the
-- movements from that period up to this one; then one row per movement of the period with running balance.
-- Columns are always qualified: unqualified names inside the body are the parameters.
DELIMITER $$
CREATE PROCEDURE SPS_KARDEX_MENSUAL(IN Periodo VARCHAR(6), IN IdArticulo VARCHAR(20), IN IdAlmacen VARCHAR(20))
BEGIN
  DECLARE vBase VARCHAR(6);
  DECLARE vInicial DECIMAL(18,4);
  SELECT MAX(R.Periodo) INTO vBase FROM KardexResumenMensual R
   WHERE R.IdArticulo = IdArticulo AND R.IdAlmacen = IdAlmacen AND R.Periodo <= Periodo AND R.EstadoRegistro = 'A';
  SELECT COALESCE(SUM(R.CantidadInicial), 0) INTO vInicial FROM KardexResumenMensual R
   WHERE R.IdArticulo = IdArticulo AND R.IdAlmacen = IdAlmacen AND R.Periodo = vBase AND R.EstadoRegistro = 'A';
  SELECT vInicial + COALESCE(SUM(K.Cantidad), 0) INTO vInicial FROM Kardex K
   WHERE K.IdArticulo = IdArticulo AND K.IdAlmacen = IdAlmacen AND K.EstadoRegistro = 'A'
     AND K.Periodo < Periodo AND (vBase IS NULL OR K.Periodo >= vBase);
  SELECT X.Fecha, X.Operacion, X.Documento, X.CantidadInicial, X.CantidadOperacion, X.CantidadFinal FROM (
    SELECT 0 AS Orden, 0 AS IdKardex, STR_TO_DATE(CONCAT(Periodo, '01'), '%Y%m%d') AS Fecha, 'SALDO INICIAL' AS Operacion,
           '' AS Documento, vInicial AS CantidadInicial, CAST(0 AS DECIMAL(18,4)) AS CantidadOperacion, vInicial AS CantidadFinal
     WHERE IdArticulo <> ''
    UNION ALL
    SELECT 1, K.IdKardex, K.Fecha, COALESCE(TOS.Nombre, UPPER(K.NombreTabla)),
           TRIM(CONCAT(COALESCE(TC.Nombre, ''), ' ', COALESCE(K.NumeroDocumento, ''))),
           vInicial + SUM(K.Cantidad) OVER (ORDER BY K.Fecha, K.IdKardex) - K.Cantidad,
           K.Cantidad,
           vInicial + SUM(K.Cantidad) OVER (ORDER BY K.Fecha, K.IdKardex)
    FROM Kardex K
    LEFT JOIN Tipo TOS ON TOS.IdTipo = K.IdTipoOperacionSunat
    LEFT JOIN Tipo TC ON TC.IdTipo = K.IdTipoOperacion
    WHERE K.IdArticulo = IdArticulo AND K.IdAlmacen = IdAlmacen AND K.Periodo = Periodo AND K.EstadoRegistro = 'A'
  ) X ORDER BY X.Orden, X.Fecha, X.IdKardex;
END$$
DELIMITER ;

-- == Ventas, compras, caja, bancos ==
-- Sales, credit notes, quotes, purchases (instalments and payments), cash expenses, banks, sellers.
-- Parents replace their child rows on save (DELETE + INSERT, numbered Item/NumeroPago/NumeroCuota).
-- Venta.Guardar lowers and Compra.Guardar raises stock with one Kardex row per line (NombreTabla
-- 'Venta'/'Compra'); Eliminar reverts it. Venta/NotaCreditoCliente inserts advance LocalComprobante.CorrelativoActual.
-- The electronic-invoice columns of Venta/NotaCreditoCliente are written only by FacturacionElectronica's SQL.

CREATE TABLE Venta (
  IdVenta VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdUsuario VARCHAR(20), IdTurnoCaja VARCHAR(20), IdLocal VARCHAR(20), IdAlmacen VARCHAR(20),
  IdVendedor VARCHAR(20), IdTipoComprobante VARCHAR(20), Serie VARCHAR(10), Correlativo VARCHAR(20),
  FechaRegistro DATETIME, FechaEmision DATETIME, IdTipoMoneda VARCHAR(20), MontoValorCambio DECIMAL(18,4) DEFAULT 0,
  IdPersonaCliente VARCHAR(20), ItemPersonaClienteDireccion INT DEFAULT 0, GuiaRemision VARCHAR(50),
  IdTipoFormaPago VARCHAR(20), IdTipoPeriodoCredito VARCHAR(20), DiasCredito INT DEFAULT 0, FechaVencimiento DATETIME,
  IdTipoEstadoPago VARCHAR(20), IdTipoAfectadoNotaCredito VARCHAR(20),
  MontoBaseImponible DECIMAL(18,4) DEFAULT 0, PorcentajeIGV DECIMAL(18,4) DEFAULT 0, MontoTotalIGV DECIMAL(18,4) DEFAULT 0,
  MontoTotal DECIMAL(18,4) DEFAULT 0, MontoTotalLetras VARCHAR(500), Saldo DECIMAL(18,4) DEFAULT 0, Vuelto DECIMAL(18,4) DEFAULT 0,
  Observacion VARCHAR(500),
  IdComprobanteArchivoXML INT NULL, IdComprobanteArchivoPDF INT NULL, IdComprobanteArchivoCDR INT NULL, CodigoHash VARCHAR(100),
  EnviadoSunat CHAR(1) DEFAULT 'N', CodigoSunat VARCHAR(10), RespuestaSunat TEXT, EstadoAceptacionRechazo VARCHAR(50),
  EnviadoCliente CHAR(1) DEFAULT 'N', EstadoBaja CHAR(1) DEFAULT 'N',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdEmpresa, FechaEmision), KEY (IdTurnoCaja), KEY (IdPersonaCliente)
);

CREATE TABLE VentaDetalle (
  IdVenta VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdArticulo VARCHAR(20), CodigoAfectacion VARCHAR(10), Gratuito CHAR(1) DEFAULT 'N', Cantidad DECIMAL(18,4) DEFAULT 0,
  ValorCompraUnitario DECIMAL(18,6) DEFAULT 0, PrecioCompraUnitario DECIMAL(18,6) DEFAULT 0,
  ValorVentaUnitario DECIMAL(18,6) DEFAULT 0, ValorDescuentoUnitario DECIMAL(18,6) DEFAULT 0,
  PorcentajeDescuento DECIMAL(18,6) DEFAULT 0, PrecioVentaUnitario DECIMAL(18,6) DEFAULT 0,
  ValorVentaTotal DECIMAL(18,4) DEFAULT 0, ValorIGVTotal DECIMAL(18,4) DEFAULT 0, Importe DECIMAL(18,4) DEFAULT 0,
  Utilidad DECIMAL(18,4) DEFAULT 0, ValorDescuento DECIMAL(18,4) DEFAULT 0,
  IdTipoAfectadoNotaCredito VARCHAR(20), SaldoAfectadoNotaCredito DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdVenta, Item)
);

CREATE TABLE VentaPago (
  IdVenta VARCHAR(20) NOT NULL, NumeroPago INT NOT NULL,
  IdEmpresa VARCHAR(20), IdTurnoCaja VARCHAR(20), IdTipoMedioPago VARCHAR(20), Fecha DATETIME,
  Importe DECIMAL(18,4) DEFAULT 0, CodigoOperacion VARCHAR(50),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdVenta, NumeroPago), KEY (IdTurnoCaja)
);

CREATE TABLE NotaCreditoCliente (
  IdNotaCreditoCliente VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdUsuario VARCHAR(20), IdLocal VARCHAR(20), IdAlmacen VARCHAR(20), IdTurnoCaja VARCHAR(20),
  IdTipoComprobante VARCHAR(20), Serie VARCHAR(10), Correlativo VARCHAR(20), FechaEmision DATETIME,
  IdPersonaCliente VARCHAR(20), IdTipoMoneda VARCHAR(20), MontoValorCambio DECIMAL(18,4) DEFAULT 0,
  IdTipoNotaCredito VARCHAR(20), Motivo VARCHAR(500),
  MontoBaseImponible DECIMAL(18,4) DEFAULT 0, PorcentajeIGV DECIMAL(18,4) DEFAULT 0, MontoTotalIGV DECIMAL(18,4) DEFAULT 0,
  MontoTotal DECIMAL(18,4) DEFAULT 0, MontoTotalLetras VARCHAR(500), Observacion VARCHAR(500), IdTipoEstadoCanje VARCHAR(20),
  IdComprobanteArchivoXML INT NULL, IdComprobanteArchivoPDF INT NULL, IdComprobanteArchivoCDR INT NULL, CodigoHash VARCHAR(100),
  EnviadoSunat CHAR(1) DEFAULT 'N', CodigoSunat VARCHAR(10), RespuestaSunat TEXT, EstadoAceptacionRechazo VARCHAR(50),
  EnviadoCliente CHAR(1) DEFAULT 'N', EstadoBaja CHAR(1) DEFAULT 'N',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdEmpresa, FechaEmision)
);

CREATE TABLE NotaCreditoClienteDetalle (
  IdNotaCreditoCliente VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdArticulo VARCHAR(20), CodigoAfectacion VARCHAR(10), Cantidad DECIMAL(18,4) DEFAULT 0,
  ValorCompraUnitario DECIMAL(18,6) DEFAULT 0, PrecioCompraUnitario DECIMAL(18,6) DEFAULT 0,
  ValorVentaUnitario DECIMAL(18,6) DEFAULT 0, PrecioVentaUnitario DECIMAL(18,6) DEFAULT 0,
  ValorVentaTotal DECIMAL(18,4) DEFAULT 0, ValorIGVTotal DECIMAL(18,4) DEFAULT 0, Importe DECIMAL(18,4) DEFAULT 0,
  Utilidad DECIMAL(18,4) DEFAULT 0, IdVenta VARCHAR(20), ItemVenta INT DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdNotaCreditoCliente, Item)
);

CREATE TABLE NotaCreditoClienteDocumento (
  IdNotaCreditoCliente VARCHAR(20) NOT NULL, IdVenta VARCHAR(20) NOT NULL,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdNotaCreditoCliente, IdVenta)
);

CREATE TABLE Proforma (
  IdProforma VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdPersonaCliente VARCHAR(20), FechaRegistro DATETIME, MontoTotal DECIMAL(18,4) DEFAULT 0,
  Observacion VARCHAR(500),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE ProformaDetalle (
  IdProforma VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdArticulo VARCHAR(20), Cantidad DECIMAL(18,4) DEFAULT 0, PrecioVentaUnitario DECIMAL(18,6) DEFAULT 0, Importe DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdProforma, Item)
);

CREATE TABLE Compra (
  IdCompra VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdUsuario VARCHAR(20), IdLocal VARCHAR(20), IdAlmacen VARCHAR(20), IdTipoComprobante VARCHAR(20),
  Serie VARCHAR(10), Correlativo VARCHAR(20), FechaRegistro DATETIME, FechaEmision DATETIME, IdPersonaProveedor VARCHAR(20),
  IdTipoMoneda VARCHAR(20), MontoValorCambio DECIMAL(18,4) DEFAULT 0, GuiaRemision VARCHAR(50),
  IdTipoFormaPago VARCHAR(20), IdTipoPeriodoCredito VARCHAR(20), DiasCredito INT DEFAULT 0, FechaVencimiento DATETIME,
  MontoBaseImponible DECIMAL(18,4) DEFAULT 0, PorcentajeIGV DECIMAL(18,4) DEFAULT 0, MontoTotalIGV DECIMAL(18,4) DEFAULT 0,
  MontoTotal DECIMAL(18,4) DEFAULT 0, MontoTotalLetras VARCHAR(500), Saldo DECIMAL(18,4) DEFAULT 0,
  Observacion VARCHAR(500), IdTipoEstadoPago VARCHAR(20),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdEmpresa, FechaEmision), KEY (IdPersonaProveedor, Serie, Correlativo)
);

CREATE TABLE CompraDetalle (
  IdCompra VARCHAR(20) NOT NULL, Item INT NOT NULL,
  IdArticulo VARCHAR(20), Cantidad DECIMAL(18,4) DEFAULT 0, PrecioUnitario DECIMAL(18,6) DEFAULT 0, Importe DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdCompra, Item)
);

CREATE TABLE CompraCronogramaPago (
  IdCompra VARCHAR(20) NOT NULL, NumeroCuota INT NOT NULL,
  IdEmpresa VARCHAR(20), FechaPago DATETIME, Importe DECIMAL(18,4) DEFAULT 0, Saldo DECIMAL(18,4) DEFAULT 0,
  IdTipoEstadoPago VARCHAR(20),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdCompra, NumeroCuota)
);

CREATE TABLE CompraPago (
  IdCompra VARCHAR(20) NOT NULL, NumeroCuota INT NOT NULL, NumeroPago INT NOT NULL,
  IdEmpresa VARCHAR(20), IdTipoMedioPago VARCHAR(20), Fecha DATETIME, Importe DECIMAL(18,4) DEFAULT 0, CodigoOperacion VARCHAR(50),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdCompra, NumeroCuota, NumeroPago)
);

CREATE TABLE Gasto (
  IdGasto VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdTurnoCaja VARCHAR(20), FechaRegistro DATETIME, Fecha DATETIME, IdTipoGasto VARCHAR(20),
  IdUsuario VARCHAR(20), IdPersonaResponsable VARCHAR(20), Documento VARCHAR(50), IdTipoMoneda VARCHAR(20),
  Monto DECIMAL(18,4) DEFAULT 0, Observacion VARCHAR(500),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdTurnoCaja), KEY (Fecha)
);

CREATE TABLE Banco (
  IdBanco VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), Nombre VARCHAR(200), Abreviatura VARCHAR(20),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE CuentaBancaria (
  IdBanco VARCHAR(20) NOT NULL, NumeroCuenta VARCHAR(50) NOT NULL,
  IdEmpresa VARCHAR(20), IdTipoMoneda VARCHAR(20), TipoCuenta VARCHAR(50), Saldo DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdBanco, NumeroCuenta)
);

CREATE TABLE Vendedor (
  IdVendedor VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdUsuario VARCHAR(20), Activo CHAR(1) DEFAULT 'S',
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

-- frmListaVentasPorCobrar: one row per active sale. A due date of 1900-01-01 (none) counts 0 days and is
-- never overdue; DiasVencimiento > 0 = days past due.
CREATE VIEW v1_ventas_por_cobrar AS
SELECT V.IdVenta, V.IdEmpresa,
       CASE WHEN TD.Nombre = 'RUC' THEN P.Nombre ELSE TRIM(CONCAT_WS(' ', P.Nombre, P.ApellidoPaterno, P.ApellidoMaterno)) END AS Cliente,
       TRIM(CONCAT(COALESCE(TC.Nombre, ''), ' ', V.Serie, '-', V.Correlativo)) AS Comprobante,
       V.FechaEmision, V.FechaVencimiento,
       CASE WHEN V.FechaVencimiento > '1900-01-01' THEN DATEDIFF(CURDATE(), V.FechaVencimiento) ELSE 0 END AS DiasVencimiento,
       V.MontoTotal, V.Saldo, COALESCE(TE.Nombre, '') AS EstadoPago,
       CASE WHEN V.FechaVencimiento > '1900-01-01' AND V.FechaVencimiento < CURDATE() THEN 'S' ELSE 'N' END AS Vencido,
       V.IdTipoFormaPago, V.IdTipoComprobante, V.Serie, V.Correlativo, V.IdPersonaCliente, V.IdTipoEstadoPago
FROM Venta V
LEFT JOIN Persona P ON P.IdPersona = V.IdPersonaCliente
LEFT JOIN Tipo TD ON TD.IdTipo = P.IdTipoDocumento
LEFT JOIN Tipo TC ON TC.IdTipo = V.IdTipoComprobante
LEFT JOIN Tipo TE ON TE.IdTipo = V.IdTipoEstadoPago
WHERE V.EstadoRegistro = 'A';

-- frmListaComprasPorPagar: one row per active instalment of an active purchase (FechaVencimiento = the
-- instalment's FechaPago, EstadoPago/IdTipoEstadoPago = the instalment's, UltimaFechaPago = its last payment).
CREATE VIEW v1_compras_por_pagar AS
SELECT C.IdCompra, CP.NumeroCuota, C.IdEmpresa,
       CASE WHEN TD.Nombre = 'RUC' THEN P.Nombre ELSE TRIM(CONCAT_WS(' ', P.Nombre, P.ApellidoPaterno, P.ApellidoMaterno)) END AS Proveedor,
       COALESCE(TC.Nombre, '') AS Comprobante, CONCAT(C.Serie, '-', C.Correlativo) AS Numero,
       C.FechaEmision AS FechaCompra, CP.FechaPago AS FechaVencimiento,
       COALESCE(DATEDIFF(CURDATE(), CP.FechaPago), 0) AS DiasVencimiento,
       CP.Importe, CP.Saldo, COALESCE(TE.Nombre, '') AS EstadoPago,
       (SELECT MAX(PG.Fecha) FROM CompraPago PG
         WHERE PG.IdCompra = CP.IdCompra AND PG.NumeroCuota = CP.NumeroCuota AND PG.EstadoRegistro = 'A') AS UltimaFechaPago,
       C.IdTipoFormaPago, C.IdTipoComprobante, C.Serie, C.Correlativo, C.IdPersonaProveedor, CP.IdTipoEstadoPago,
       CASE WHEN CP.FechaPago < CURDATE() THEN 'S' ELSE 'N' END AS Vencido
FROM CompraCronogramaPago CP
INNER JOIN Compra C ON C.IdCompra = CP.IdCompra AND C.EstadoRegistro = 'A'
LEFT JOIN Persona P ON P.IdPersona = C.IdPersonaProveedor
LEFT JOIN Tipo TD ON TD.IdTipo = P.IdTipoDocumento
LEFT JOIN Tipo TC ON TC.IdTipo = C.IdTipoComprobante
LEFT JOIN Tipo TE ON TE.IdTipo = CP.IdTipoEstadoPago
WHERE CP.EstadoRegistro = 'A';

-- == Facturacion electronica ==
-- Electronic invoicing (SUNAT): stored files (XML, PDF, CDR), daily summaries (RC) and voidings (RA), and the
-- v1_cpe_* views read by Comun.FacturacionElectronica, the FacturacionElectronica forms and 008's
-- BRAVONOR.FE.Api (Proceso, FormatoImpreso.Ticketera). v1_cpe_comprobante joins the two document tables;
-- Origen ('VENTA'/'NOTA') tells them apart, their ids come from separate counters.

CREATE TABLE ComprobanteArchivo (
  IdComprobanteArchivo INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IdEmpresa VARCHAR(20), Nombre VARCHAR(100), Extension VARCHAR(10), Archivo LONGBLOB,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE ResumenDiario (
  IdResumenDiario INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdLocal VARCHAR(20), FechaGeneracion DATETIME, FechaEmision DATETIME,
  IdentificadorResumen VARCHAR(50), Ticket VARCHAR(50), IdComprobanteArchivoXML INT NULL, IdComprobanteArchivoCDR INT NULL,
  EnviadoSunat CHAR(1) DEFAULT 'N', CodigoSunat VARCHAR(10), RespuestaSunat TEXT, EstadoAceptacionRechazo VARCHAR(50),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdEmpresa, FechaGeneracion)
);

CREATE TABLE ResumenDiarioDetalle (
  IdResumenDiario INT NOT NULL, IdTipoComprobante VARCHAR(20) NOT NULL, IdComprobante VARCHAR(20) NOT NULL,
  CodigoSunat VARCHAR(10),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdResumenDiario, IdTipoComprobante, IdComprobante), KEY (IdTipoComprobante, IdComprobante)
);

CREATE TABLE ComunicadoBaja (
  IdComunicadoBaja VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdLocal VARCHAR(20), IdTipoComprobante VARCHAR(20), IdComprobante VARCHAR(20),
  FechaGeneracion DATETIME, FechaEmision DATETIME, IdentificadorBaja VARCHAR(50), Ticket VARCHAR(50),
  IdComprobanteArchivoXML INT NULL, IdComprobanteArchivoCDR INT NULL,
  EnviadoSunat CHAR(1) DEFAULT 'N', CodigoSunat VARCHAR(10), RespuestaSunat TEXT,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdEmpresa, FechaGeneracion)
);

-- Issuer profile (FE.Core Empresa): RUC and SUNAT identity-document code, address, SOL user, ClaveSOL and the
-- certificate key as stored (Criptografia-encrypted), the PFX bytes.
CREATE VIEW v1_cpe_empresa AS
SELECT E.IdEmpresa, E.Documento AS Ruc, COALESCE(NULLIF(TD.OtroCodigo, ''), '6') AS CodigoTipoDocumentoIdentidad,
       E.RazonSocial, E.RazonComercial, E.Direccion, E.Urbanizacion, E.Departamento, E.Provincia, E.Distrito,
       E.IdUbigeo AS Ubigeo, E.Telefono, E.CorreoElectronico, E.PaginaWeb, E.UsuarioSOL, E.ClaveSOL,
       E.CertificadoDigital, E.LlaveCertificadoDigital
FROM Empresa E
LEFT JOIN Tipo TD ON TD.IdTipo = E.IdTipoDocumento
WHERE E.EstadoRegistro = 'A';

-- Header of every active sale and customer credit note with its SUNAT codes (Tipo.OtroCodigo: 01/03/07/08,
-- currency PEN/USD, identity document 6/1...) and its e-invoicing state.
CREATE VIEW v1_cpe_comprobante AS
SELECT 'VENTA' AS Origen, V.IdVenta AS IdComprobante, V.IdEmpresa, V.IdLocal, V.IdTipoComprobante,
       TC.Nombre AS TipoComprobante, TC.OtroCodigo AS CodigoTipoComprobante, V.Serie, V.Correlativo,
       CONCAT(V.Serie, '-', V.Correlativo) AS Documento, V.FechaEmision, V.FechaVencimiento, TM.OtroCodigo AS Moneda,
       TD.OtroCodigo AS CodigoTipoDocumentoCliente, TD.Abreviatura AS TipoDocumentoCliente, P.Documento AS DocumentoCliente,
       CASE WHEN TD.Nombre = 'RUC' THEN P.Nombre ELSE TRIM(CONCAT_WS(' ', P.Nombre, P.ApellidoPaterno, P.ApellidoMaterno)) END AS Cliente,
       COALESCE(PD.Direccion, P.Direccion) AS DireccionCliente, COALESCE(PD.IdUbigeo, P.IdUbigeo) AS UbigeoCliente,
       L.CodigoEstablecimiento, V.MontoBaseImponible, V.PorcentajeIGV, V.MontoTotalIGV, V.MontoTotal,
       '' AS CodigoMotivo, '' AS NombreMotivo, '' AS Motivo, V.CodigoHash,
       V.IdComprobanteArchivoXML AS IdArchivoXML, V.IdComprobanteArchivoPDF AS IdArchivoPDF, V.IdComprobanteArchivoCDR AS IdArchivoCDR,
       COALESCE(V.EnviadoSunat, 'N') AS EnviadoSunat, V.CodigoSunat, V.RespuestaSunat, V.EstadoAceptacionRechazo,
       COALESCE(V.EnviadoCliente, 'N') AS EnviadoCliente, COALESCE(V.EstadoBaja, 'N') AS EstadoBaja
FROM Venta V
LEFT JOIN Tipo TC ON TC.IdTipo = V.IdTipoComprobante
LEFT JOIN Tipo TM ON TM.IdTipo = V.IdTipoMoneda
LEFT JOIN Persona P ON P.IdPersona = V.IdPersonaCliente
LEFT JOIN Tipo TD ON TD.IdTipo = P.IdTipoDocumento
LEFT JOIN PersonaDireccion PD ON PD.IdPersona = V.IdPersonaCliente AND PD.Item = V.ItemPersonaClienteDireccion
LEFT JOIN Local L ON L.IdLocal = V.IdLocal
WHERE V.EstadoRegistro = 'A'
UNION ALL
SELECT 'NOTA', N.IdNotaCreditoCliente, N.IdEmpresa, N.IdLocal, N.IdTipoComprobante,
       TC.Nombre, TC.OtroCodigo, N.Serie, N.Correlativo,
       CONCAT(N.Serie, '-', N.Correlativo), N.FechaEmision, NULL, TM.OtroCodigo,
       TD.OtroCodigo, TD.Abreviatura, P.Documento,
       CASE WHEN TD.Nombre = 'RUC' THEN P.Nombre ELSE TRIM(CONCAT_WS(' ', P.Nombre, P.ApellidoPaterno, P.ApellidoMaterno)) END,
       P.Direccion, P.IdUbigeo,
       L.CodigoEstablecimiento, N.MontoBaseImponible, N.PorcentajeIGV, N.MontoTotalIGV, N.MontoTotal,
       TN.OtroCodigo, TN.Nombre, N.Motivo, N.CodigoHash,
       N.IdComprobanteArchivoXML, N.IdComprobanteArchivoPDF, N.IdComprobanteArchivoCDR,
       COALESCE(N.EnviadoSunat, 'N'), N.CodigoSunat, N.RespuestaSunat, N.EstadoAceptacionRechazo,
       COALESCE(N.EnviadoCliente, 'N'), COALESCE(N.EstadoBaja, 'N')
FROM NotaCreditoCliente N
LEFT JOIN Tipo TC ON TC.IdTipo = N.IdTipoComprobante
LEFT JOIN Tipo TM ON TM.IdTipo = N.IdTipoMoneda
LEFT JOIN Tipo TN ON TN.IdTipo = N.IdTipoNotaCredito
LEFT JOIN Persona P ON P.IdPersona = N.IdPersonaCliente
LEFT JOIN Tipo TD ON TD.IdTipo = P.IdTipoDocumento
LEFT JOIN Local L ON L.IdLocal = N.IdLocal
WHERE N.EstadoRegistro = 'A';

-- Lines of those documents; unit code = UNIDAD_MEDIDA OtroCodigo or Abreviatura (NIU...), IGV affectation
-- (catalogue 07) '10' when empty.
CREATE VIEW v1_cpe_comprobante_detalle AS
SELECT 'VENTA' AS Origen, D.IdVenta AS IdComprobante, D.Item, A.CodigoInterno AS Codigo, A.CodigoProductoSUNAT AS CodigoSunat,
       A.NombreCorto AS Descripcion, COALESCE(NULLIF(UM.OtroCodigo, ''), NULLIF(UM.Abreviatura, ''), 'NIU') AS UnidadMedida,
       UM.Nombre AS NombreUnidadMedida, D.Cantidad, COALESCE(NULLIF(D.CodigoAfectacion, ''), '10') AS CodigoAfectacion,
       COALESCE(D.Gratuito, 'N') AS Gratuito, D.ValorVentaUnitario, D.PorcentajeDescuento, D.ValorDescuento,
       D.PrecioVentaUnitario, D.ValorVentaTotal, D.ValorIGVTotal, D.Importe
FROM VentaDetalle D
LEFT JOIN Articulo A ON A.IdArticulo = D.IdArticulo
LEFT JOIN Tipo UM ON UM.IdTipo = A.IdTipoUnidadMedida
WHERE D.EstadoRegistro = 'A'
UNION ALL
SELECT 'NOTA', D.IdNotaCreditoCliente, D.Item, A.CodigoInterno, A.CodigoProductoSUNAT,
       A.NombreCorto, COALESCE(NULLIF(UM.OtroCodigo, ''), NULLIF(UM.Abreviatura, ''), 'NIU'),
       UM.Nombre, D.Cantidad, COALESCE(NULLIF(D.CodigoAfectacion, ''), '10'),
       'N', D.ValorVentaUnitario, 0, 0,
       D.PrecioVentaUnitario, D.ValorVentaTotal, D.ValorIGVTotal, D.Importe
FROM NotaCreditoClienteDetalle D
LEFT JOIN Articulo A ON A.IdArticulo = D.IdArticulo
LEFT JOIN Tipo UM ON UM.IdTipo = A.IdTipoUnidadMedida
WHERE D.EstadoRegistro = 'A';

-- frmEstadoCPE, frmGenerarResumenDiario: the electronic documents (facturas, boletas and their notes).
CREATE VIEW v1_cpe_lista_comprobantes AS
SELECT C.IdComprobante, C.TipoComprobante AS Tipo, C.Serie, C.Correlativo, C.FechaEmision AS Fecha, C.Cliente,
       C.MontoTotal AS Total, C.IdArchivoXML, C.IdArchivoPDF, C.IdArchivoCDR, C.EnviadoSunat, C.EstadoAceptacionRechazo,
       C.CodigoSunat, C.RespuestaSunat, C.EnviadoCliente, C.EstadoBaja, C.IdTipoComprobante, C.IdLocal, C.IdEmpresa
FROM v1_cpe_comprobante C
WHERE C.CodigoTipoComprobante IN ('01', '03', '07', '08');

-- FacturacionElectronica.GenerarXMLResumenDiario copies these rows into ResumenDiarioDetalle: B-series documents
-- not sent and not yet in a summary under the same type.
CREATE VIEW v1_cpe_resumen_diario_detalle_por_generar AS
SELECT C.IdComprobante AS IdSistema, C.IdEmpresa, C.FechaEmision AS Fecha, C.IdTipoComprobante, C.IdLocal
FROM v1_cpe_comprobante C
WHERE C.Serie LIKE 'B%' AND C.CodigoTipoComprobante IN ('03', '07', '08') AND C.EnviadoSunat = 'N'
  AND NOT EXISTS (SELECT 1 FROM ResumenDiarioDetalle R WHERE R.IdTipoComprobante = C.IdTipoComprobante
                  AND R.IdComprobante = C.IdComprobante AND R.EstadoRegistro = 'A');

-- Voiding (RA) of an F-series document: today's identifier RA-yyyymmdd-n, n = the company's notices of today + 1.
CREATE VIEW v1_cpe_cabecera_baja AS
SELECT C.IdEmpresa, C.IdTipoComprobante, C.IdComprobante,
       CAST(CURDATE() AS DATETIME) AS FechaGeneracionResumen, C.FechaEmision AS FechaEmisionDocumentos,
       (SELECT COUNT(*) FROM ComunicadoBaja B WHERE B.IdEmpresa = C.IdEmpresa AND DATE(B.FechaGeneracion) = CURDATE()) + 1 AS CorrelativoResumen,
       CONCAT('RA-', DATE_FORMAT(CURDATE(), '%Y%m%d'), '-',
              (SELECT COUNT(*) FROM ComunicadoBaja B WHERE B.IdEmpresa = C.IdEmpresa AND DATE(B.FechaGeneracion) = CURDATE()) + 1) AS IdentificadorResumen,
       C.CodigoTipoComprobante AS TipoDocumento, C.Serie AS SerieDocumento, C.Correlativo AS CorrelativoDocumento
FROM v1_cpe_comprobante C
WHERE C.Serie LIKE 'F%' AND C.CodigoTipoComprobante IN ('01', '07', '08');

-- Sending a summary / a voiding and fetching its CDR: SOL credentials, file name (without extension) and XML.
CREATE VIEW v1_cpe_resumen_datos_envio AS
SELECT RD.IdResumenDiario AS IdSistema, E.Ruc AS DocumentoEmisor, E.UsuarioSOL, E.ClaveSOL,
       CA.Nombre AS NombreArchivo, CA.Archivo AS ArchivoXML, RD.EnviadoSunat
FROM ResumenDiario RD
INNER JOIN v1_cpe_empresa E ON E.IdEmpresa = RD.IdEmpresa
LEFT JOIN ComprobanteArchivo CA ON CA.IdComprobanteArchivo = RD.IdComprobanteArchivoXML
WHERE RD.EstadoRegistro = 'A';

CREATE VIEW v1_cpe_baja_datos_envio AS
SELECT CB.IdComunicadoBaja AS IdSistema, E.Ruc AS DocumentoEmisor, E.UsuarioSOL, E.ClaveSOL,
       CA.Nombre AS NombreArchivo, CA.Archivo AS ArchivoXML, CB.EnviadoSunat
FROM ComunicadoBaja CB
INNER JOIN v1_cpe_empresa E ON E.IdEmpresa = CB.IdEmpresa
LEFT JOIN ComprobanteArchivo CA ON CA.IdComprobanteArchivo = CB.IdComprobanteArchivoXML
WHERE CB.EstadoRegistro = 'A';

-- frmComunicadosBaja.
CREATE VIEW v1_cpe_lista_comunicados_baja AS
SELECT CB.IdComunicadoBaja AS IdSistema, CB.IdentificadorBaja, CB.FechaGeneracion, CB.Ticket,
       C.TipoComprobante AS Tipo, C.Serie, C.Correlativo, C.Cliente, C.FechaEmision AS Fecha, C.MontoTotal AS Total,
       CB.EnviadoSunat, CB.CodigoSunat, CB.RespuestaSunat, CB.IdComprobanteArchivoXML, CB.IdComprobanteArchivoCDR,
       CB.IdTipoComprobante, CB.IdLocal, CB.IdEmpresa
FROM ComunicadoBaja CB
LEFT JOIN v1_cpe_comprobante C ON C.IdTipoComprobante = CB.IdTipoComprobante AND C.IdComprobante = CB.IdComprobante
WHERE CB.EstadoRegistro = 'A';

-- frmValidarCPE: the company's electronic documents of a period (yyyyMM); EstadoCPE/MensajeCPE are blank
-- text columns the form fills.
CREATE VIEW v1_cpe_lista_validacion AS
SELECT DATE_FORMAT(C.FechaEmision, '%Y%m') AS periodo, E.Ruc AS RucEmisor, C.CodigoTipoComprobante AS tipoCDP,
       C.Serie AS serieCDP, C.Correlativo AS NumeroCDP, C.CodigoTipoDocumentoCliente AS tipoDocIdReceptor,
       C.DocumentoCliente AS numeroDocIdReceptor, C.FechaEmision AS fechaEmision, C.MontoTotal AS importeTotal,
       COALESCE(C.CodigoSunat, '') AS EstadoRecibido, COALESCE(C.RespuestaSunat, '') AS MensajeRecibido,
       CAST('' AS CHAR(20)) AS EstadoCPE, CAST('' AS CHAR(500)) AS MensajeCPE
FROM v1_cpe_comprobante C
INNER JOIN v1_cpe_empresa E ON E.IdEmpresa = C.IdEmpresa
WHERE C.CodigoTipoComprobante IN ('01', '03', '07', '08');

-- frmListaVentasRetail, frmRegistroVentaRetail (Imprimir): the stored PDF of a sale (IdSistema = IdVenta).
CREATE VIEW v1_cpe_datos_envio_cliente AS
SELECT C.IdComprobante AS IdSistema, C.IdEmpresa, C.Documento, C.Cliente, CA.Nombre AS NombreArchivo, CA.Archivo AS ArchivoPDF
FROM v1_cpe_comprobante C
INNER JOIN ComprobanteArchivo CA ON CA.IdComprobanteArchivo = C.IdArchivoPDF
WHERE C.Origen = 'VENTA';

-- == Caja ==
-- frmListaTurnosCajas, Funciones.EnviarCierreTurno, ReporteCierreTurno: one row per active shift.
-- TotalSoles/TotalDolares = MontoCierre of the shift's SOLES/DOLARES row; FechaCierre is NULL while open.
CREATE VIEW v1_lista_cajas AS
SELECT TC.IdTurnoCaja, TC.IdEmpresa, TC.IdLocal, TC.IdUsuario, TC.IdTipoEstado, TC.IdEstacionTrabajo,
       E.RazonSocial AS Empresa, L.Nombre AS Local, U.Nombre AS Usuario, T.Nombre AS Estado,
       TC.FechaApertura, NULLIF(TC.FechaCierre, '1900-01-01') AS FechaCierre,
       COALESCE((SELECT SUM(M.MontoCierre) FROM TurnoCajaMonto M INNER JOIN Tipo TM ON TM.IdTipo = M.IdTipoMoneda
                 WHERE M.IdTurnoCaja = TC.IdTurnoCaja AND TM.Nombre = 'SOLES'), 0) AS TotalSoles,
       COALESCE((SELECT SUM(M.MontoCierre) FROM TurnoCajaMonto M INNER JOIN Tipo TM ON TM.IdTipo = M.IdTipoMoneda
                 WHERE M.IdTurnoCaja = TC.IdTurnoCaja AND TM.Nombre = 'DOLARES'), 0) AS TotalDolares,
       ET.Nombre AS EstacionTrabajo, TC.Observacion, TC.CorreoEnviado
FROM TurnoCaja TC
INNER JOIN Empresa E ON E.IdEmpresa = TC.IdEmpresa
INNER JOIN Local L ON L.IdLocal = TC.IdLocal
INNER JOIN Usuario U ON U.IdUsuario = TC.IdUsuario
INNER JOIN Tipo T ON T.IdTipo = TC.IdTipoEstado
LEFT JOIN EstacionTrabajo ET ON ET.IdEstacionTrabajo = TC.IdEstacionTrabajo
WHERE TC.EstadoRegistro = 'A';

-- Funciones.InformacionCierreCaja (exec p1_informacion_cierre_caja 'IdTurnoCaja','IdTipoMoneda'): the cash count
-- of one shift and currency. Ventas = active sales of the shift; cobros = their payments of the shift by
-- medium; MontoCierreCalculado = apertura + cobros en efectivo - gastos; MontoCierre = the stored closing amount.
DELIMITER $$
CREATE PROCEDURE p1_informacion_cierre_caja(IN pIdTurnoCaja VARCHAR(20), IN pIdTipoMoneda VARCHAR(20))
BEGIN
  SELECT X.Moneda, X.MontoApertura, X.Ventas, X.CobrosEfectivo, X.CobrosOtrosMedios, X.Gastos,
         X.MontoApertura + X.CobrosEfectivo - X.Gastos AS MontoCierreCalculado, X.MontoCierre
  FROM (
    SELECT MO.Nombre AS Moneda,
      COALESCE((SELECT SUM(M.MontoApertura) FROM TurnoCajaMonto M WHERE M.IdTurnoCaja = pIdTurnoCaja AND M.IdTipoMoneda = pIdTipoMoneda), 0) AS MontoApertura,
      COALESCE((SELECT SUM(V.MontoTotal) FROM Venta V WHERE V.IdTurnoCaja = pIdTurnoCaja AND V.IdTipoMoneda = pIdTipoMoneda AND V.EstadoRegistro = 'A'), 0) AS Ventas,
      COALESCE((SELECT SUM(P.Importe) FROM VentaPago P INNER JOIN Venta V ON V.IdVenta = P.IdVenta INNER JOIN Tipo MP ON MP.IdTipo = P.IdTipoMedioPago
                WHERE P.IdTurnoCaja = pIdTurnoCaja AND V.IdTipoMoneda = pIdTipoMoneda AND P.EstadoRegistro = 'A' AND V.EstadoRegistro = 'A' AND MP.Nombre = 'EFECTIVO'), 0) AS CobrosEfectivo,
      COALESCE((SELECT SUM(P.Importe) FROM VentaPago P INNER JOIN Venta V ON V.IdVenta = P.IdVenta INNER JOIN Tipo MP ON MP.IdTipo = P.IdTipoMedioPago
                WHERE P.IdTurnoCaja = pIdTurnoCaja AND V.IdTipoMoneda = pIdTipoMoneda AND P.EstadoRegistro = 'A' AND V.EstadoRegistro = 'A' AND MP.Nombre <> 'EFECTIVO'), 0) AS CobrosOtrosMedios,
      COALESCE((SELECT SUM(G.Monto) FROM Gasto G WHERE G.IdTurnoCaja = pIdTurnoCaja AND G.IdTipoMoneda = pIdTipoMoneda AND G.EstadoRegistro = 'A'), 0) AS Gastos,
      COALESCE((SELECT SUM(M.MontoCierre) FROM TurnoCajaMonto M WHERE M.IdTurnoCaja = pIdTurnoCaja AND M.IdTipoMoneda = pIdTipoMoneda), 0) AS MontoCierre
    FROM Tipo MO WHERE MO.IdTipo = pIdTipoMoneda
  ) X;
END$$
DELIMITER ;

-- == Reportes ==
-- fmrRptClienteVehiculosVisita (ReporteFramework.ClienteVehiculosVisita): visits of a client's vehicles to a branch,
-- by plate and date (the fields FiltroVehiculoVisita names). No screen of the program writes it.
CREATE TABLE VehiculoVisita (
  IdVehiculoVisita VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdLocal VARCHAR(20), IdPersonaCliente VARCHAR(20), Placa VARCHAR(20), FechaVisita DATETIME,
  Observacion VARCHAR(500),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdPersonaCliente, FechaVisita)
);

-- == Almacen: stock ==
-- frmActualizarStock: ActualizaStock.Guardar writes the header (table named as its code writes it) and one
-- row per article with the counted stock, then sets AlmacenArticulo.StockActual to it.
CREATE TABLE Actualizastock (
  IdActualizacion VARCHAR(20) NOT NULL PRIMARY KEY,
  IdEmpresa VARCHAR(20), IdAlmacen VARCHAR(20), IdUsuario VARCHAR(20), Fecha DATETIME, Observacion VARCHAR(500),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME
);

CREATE TABLE ActualizaStockDetalle (
  IdActualizacion VARCHAR(20) NOT NULL, IdArticulo VARCHAR(20) NOT NULL,
  IdEmpresa VARCHAR(20), NuevoStock DECIMAL(18,4) DEFAULT 0,
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  PRIMARY KEY (IdActualizacion, IdArticulo)
);

-- == Maestros ==
-- Ubigeo: departamento (sin padre), provincia y distrito; codigos de 6 digitos (150000 > 150100 > 150122).
CREATE TABLE Ubigeo (
  IdUbigeo VARCHAR(6) NOT NULL PRIMARY KEY,
  IdUbigeoPadre VARCHAR(6), Nombre VARCHAR(100),
  EstadoRegistro CHAR(1) DEFAULT 'A', EstadoSincronizacion CHAR(1) DEFAULT 'N',
  UsuarioCreacion VARCHAR(20), FechaCreacion DATETIME, UsuarioModificacion VARCHAR(20), FechaModificacion DATETIME,
  KEY (IdUbigeoPadre)
);

-- frmMantenimientoPersona: Nombre = nombre y apellidos; Alias = apellidos y nombre (la misma busqueda en otro orden).
CREATE VIEW v1_lista_personas AS
SELECT IdPersona, IdEmpresa, IdTipoDocumento, Documento,
  TRIM(CONCAT(COALESCE(Nombre,''),' ',COALESCE(ApellidoPaterno,''),' ',COALESCE(ApellidoMaterno,''))) Nombre,
  TRIM(CONCAT(COALESCE(ApellidoPaterno,''),' ',COALESCE(ApellidoMaterno,''),' ',COALESCE(Nombre,''))) Alias,
  Direccion, EsCliente, EsProveedor, EsPersonalInterno
FROM Persona WHERE EstadoRegistro='A';
