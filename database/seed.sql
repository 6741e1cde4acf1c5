-- SyreZa reference rows (loaded after schema.sql by stubs/db/start.sh). Only what the code requires to run.
-- Audit columns are left to their defaults (EstadoRegistro 'A'). Ids are explicit: a section that adds rows
-- to a table with a Correlativo counter also raises that counter
-- (UPDATE Correlativo SET UltimoGenerado=... WHERE NombreTabla='TABLA'). Keep this first section at the top.

-- ==================== Base: types, company, login ====================

-- Tipo: every group the code looks up by Grupo/Nombre (names compared literally in C#).
INSERT INTO Tipo (IdTipo,Grupo,Nombre,Descripcion,Abreviatura,Simbolo,OtroCodigo) VALUES
('0001','MONEDA','SOLES','SOLES','PEN','S/','PEN'),
('0002','MONEDA','DOLARES','DOLARES','USD','$','USD'),
('0003','ESTADO_TURNO','APERTURADO','APERTURADO','','',''),
('0004','ESTADO_TURNO','CERRADO','CERRADO','','',''),
('0005','ESTADO_PAGO','PENDIENTE','PENDIENTE','','',''),
('0006','ESTADO_PAGO','PARCIAL','PARCIAL','','',''),
('0007','ESTADO_PAGO','CANCELADO','CANCELADO','','',''),
('0008','ESTADO_COBRO','PENDIENTE','PENDIENTE','','',''),
('0009','ESTADO_COBRO','PARCIAL','PARCIAL','','',''),
('0010','ESTADO_COBRO','CANCELADO','CANCELADO','','',''),
('0011','FORMA_PAGO','CONTADO','CONTADO','','',''),
('0012','FORMA_PAGO','CREDITO','CREDITO','','',''),
('0013','PERIODO_CREDITO','7 DIAS','7 DIAS','7','',''),
('0014','PERIODO_CREDITO','15 DIAS','15 DIAS','15','',''),
('0015','PERIODO_CREDITO','30 DIAS','30 DIAS','30','',''),
('0016','PERIODO_CREDITO','OTROS','OTROS','0','',''),
('0017','MEDIO_PAGO','EFECTIVO','EFECTIVO','EFE','',''),
('0018','MEDIO_PAGO','TARJETA','TARJETA','TAR','',''),
('0019','MEDIO_PAGO','TRANSFERENCIA','TRANSFERENCIA','TRA','',''),
('0020','TIPO_COMPROBANTE_VENTA','FACTURA','FACTURA','FAC','','01'),
('0021','TIPO_COMPROBANTE_VENTA','BOLETA','BOLETA','BOL','','03'),
('0022','TIPO_COMPROBANTE_VENTA','TICKET','TICKET','TK','','12'),
('0023','TIPO_COMPROBANTE_NOTA','NOTA CREDITO','NOTA CREDITO','NC','','07'),
('0024','TIPO_COMPROBANTE_NOTA','NOTA DEBITO','NOTA DEBITO','ND','','08'),
('0025','TIPO_COMPROBANTE_ENTRADA','GUIA ENTRADA','GUIA ENTRADA','GE','','09'),
('0026','TIPO_COMPROBANTE_SALIDA','GUIA SALIDA','GUIA SALIDA','GS','','09'),
('0027','TIPO_DOCUMENTO_PROFORMA','PROFORMA','PROFORMA','PRO','',''),
('0028','TIPO_OPERACION_SUNAT_ENTRADA','COMPRA','COMPRA','','','02'),
('0029','TIPO_OPERACION_SUNAT_ENTRADA','DEVOLUCIÓN','DEVOLUCIÓN','','','05'),
('0030','TIPO_OPERACION_SUNAT_ENTRADA','SALDO INICIAL','SALDO INICIAL','','','16'),
('0031','TIPO_OPERACION_SUNAT_SALIDA','VENTA','VENTA','','','01'),
('0032','TIPO_OPERACION_SUNAT_SALIDA','DEVOLUCIÓN','DEVOLUCIÓN','','','06'),
('0033','TIPO_OPERACION_SUNAT_SALIDA','MERMA','MERMA','','','13'),
('0034','TIPO_OPERACION_SUNAT_TRASLADO','TRANSFERENCIA ENTRE ALMACENES','TRANSFERENCIA ENTRE ALMACENES','','','11'),
('0035','TIPO_AFECTADO_NOTA_CREDITO','NINGUNO','NINGUNO','','',''),
('0036','TIPO_AFECTADO_NOTA_CREDITO','PARCIAL','PARCIAL','','',''),
('0037','TIPO_AFECTADO_NOTA_CREDITO','TOTAL','TOTAL','','',''),
('0038','TIPO_NOTA_CREDITO','ANULACION DE LA OPERACION','ANULACION DE LA OPERACION','','','01'),
('0039','TIPO_NOTA_CREDITO','ANULACION POR ERROR EN EL RUC','ANULACION POR ERROR EN EL RUC','','','02'),
('0040','TIPO_NOTA_CREDITO','CORRECCION POR ERROR EN LA DESCRIPCION','CORRECCION POR ERROR EN LA DESCRIPCION','','','03'),
('0041','TIPO_NOTA_CREDITO','DESCUENTO GLOBAL','DESCUENTO GLOBAL','','','04'),
('0042','TIPO_NOTA_CREDITO','DESCUENTO POR ITEM','DESCUENTO POR ITEM','','','05'),
('0043','TIPO_NOTA_CREDITO','DEVOLUCION TOTAL','DEVOLUCION TOTAL','','','06'),
('0044','TIPO_NOTA_CREDITO','DEVOLUCION POR ITEM','DEVOLUCION POR ITEM','','','07'),
('0045','TIPO_NOTA_CREDITO','BONIFICACION','BONIFICACION','','','08'),
('0046','TIPO_NOTA_CREDITO','DISMINUCION EN EL VALOR','DISMINUCION EN EL VALOR','','','09'),
('0047','TIPO_NOTA_CREDITO','OTROS CONCEPTOS','OTROS CONCEPTOS','','','10'),
('0048','TIPO_NOTA_CREDITO','AJUSTES DE OPERACIONES DE EXPORTACION','AJUSTES DE OPERACIONES DE EXPORTACION','','','11'),
('0049','TIPO_NOTA_CREDITO','AJUSTES AFECTOS AL IVAP','AJUSTES AFECTOS AL IVAP','','','12'),
('0050','ESTADO_CANJE','PENDIENTE','PENDIENTE','','',''),
('0051','ESTADO_CANJE','CANJEADO','CANJEADO','','',''),
('0052','TIPO_PRECIO','PUBLICO','PUBLICO','','',''),
('0053','TIPO_PRECIO','DISTRIBUIDOR','DISTRIBUIDOR','','',''),
('0054','TIPO_PRECIO','FILIAL','FILIAL','','',''),
('0055','DOCUMENTO_IDENTIDAD','DNI','DNI','DNI','','1'),
('0056','DOCUMENTO_IDENTIDAD','RUC','RUC','RUC','','6'),
('0057','DOCUMENTO_IDENTIDAD','CARNET DE EXTRANJERIA','CARNET DE EXTRANJERIA','CE','','4'),
('0058','DOCUMENTO_IDENTIDAD','PASAPORTE','PASAPORTE','PAS','','7'),
('0059','DOCUMENTO_IDENTIDAD','SIN DOCUMENTO','SIN DOCUMENTO','SD','','0'),
('0060','UNIDAD_MEDIDA','UNIDAD','UNIDAD','NIU','',''),
('0061','UNIDAD_MEDIDA','CAJA','CAJA','BX','',''),
('0062','UNIDAD_MEDIDA','KILOGRAMO','KILOGRAMO','KGM','',''),
('0063','GASTO','SERVICIOS','SERVICIOS','','',''),
('0064','GASTO','MOVILIDAD','MOVILIDAD','','',''),
('0065','GASTO','OTROS','OTROS','','',''),
('0066','SEXO','MASCULINO','MASCULINO','M','',''),
('0067','SEXO','FEMENINO','FEMENINO','F','',''),
('0068','ESTADO_CIVIL','SOLTERO','SOLTERO','','',''),
('0069','ESTADO_CIVIL','CASADO','CASADO','','',''),
('0070','CARGO','ADMINISTRADOR','ADMINISTRADOR','','',''),
('0071','CARGO','VENDEDOR','VENDEDOR','','',''),
('0072','CARGO','CAJERO','CAJERO','','',''),
('0073','ESTADO_VIGENCIA','VIGENTE','VIGENTE','','',''),
('0074','ESTADO_VIGENCIA','NO VIGENTE','NO VIGENTE','','',''),
('0075','IMPUESTO','IGV','IGV','IGV','','1000'),
('0076','ESTADO_ATENCION','PENDIENTE','PENDIENTE','','',''),
('0077','ESTADO_ATENCION','ATENDIDO','ATENDIDO','','',''),
('0078','ESTADO_FACTURACION','PENDIENTE','PENDIENTE','','',''),
('0079','ESTADO_FACTURACION','FACTURADO','FACTURADO','','','');

-- Empresa 0001 (RUC 20123456786), Local 0001, Almacen 0001.
INSERT INTO Empresa (IdEmpresa,IdTipoDocumento,Documento,RazonSocial,RazonComercial,Telefono,CorreoElectronico,CorreoComunicacion,RepresentanteLegal,EmiteCPE,Direccion,Urbanizacion,Departamento,Provincia,Distrito,IdUbigeo) VALUES
('0001','0056','20123456786','EMPRESA DEMO S.A.C.','TIENDA DEMO','01-4445566','ventas@demo.pe','ventas@demo.pe','JUAN PEREZ','S','AV. LARCO 123','','LIMA','LIMA','MIRAFLORES','150122');

INSERT INTO Local (IdLocal,IdEmpresa,IdUbigeo,Nombre,Direccion,Telefono,CodigoEstablecimiento,Activo) VALUES
('0001','0001','150122','PRINCIPAL','AV. LARCO 123','01-4445566','0000','S');

INSERT INTO Almacen (IdAlmacen,IdEmpresa,IdLocal,IdUsuarioAlmacen,Nombre,Anexo,FechaInventario) VALUES
('0001','0001','0001','0001','ALMACEN PRINCIPAL','','1900-01-01');

-- Ticket printer: DireccionRed host:port of the printer stand-in.
INSERT INTO Impresora (IdImpresora,IdEmpresa,IdLocal,Nombre,DireccionRed,Marca,NumeroSerie) VALUES
('0001','0001','0001','TICKETERA CAJA 1','127.0.0.1:9100','EPSON','FFPF000001');

INSERT INTO LocalComprobante (IdLocal,IdTipoComprobante,Serie,CorrelativoInicial,CorrelativoActual,CorrelativoFinal,IdImpresora,IdTipoEstadoVigencia) VALUES
('0001','0020','F001',1,0,99999999,'0001','0073'),
('0001','0021','B001',1,0,99999999,'0001','0073'),
('0001','0023','FC01',1,0,99999999,'0001','0073'),
('0001','0023','BC01',1,0,99999999,'0001','0073'),
('0001','0025','0001',1,0,99999999,'0001','0073'),
('0001','0026','0001',1,0,99999999,'0001','0073'),
('0001','0027','P001',1,0,99999999,'0001','0073');

-- Personas: 0001 default client (PERSONA_DEFECTO_VENTA_RAPIDA/SALIDA), 0002 default supplier (PERSONA_DEFECTO_ENTRADA), 0003 the administrator.
INSERT INTO Persona (IdPersona,IdEmpresa,IdUbigeo,IdTipoDocumento,Documento,Nombre,ApellidoPaterno,ApellidoMaterno,Direccion,IdTipoPrecio,IdTipoPeriodoCredito,Activo,EsCliente,EsProveedor,EsPersonalInterno,TieneCredito,FechaNacimiento,FechaContrato,FechaFinContrato) VALUES
('0001','0001','150122','0055','00000000','CLIENTES VARIOS','','','LIMA','0052','0016','S','S','N','N','N','1900-01-01','1900-01-01','1900-01-01'),
('0002','0001','150122','0056','20100070970','PROVEEDORES VARIOS S.A.','','','LIMA','0052','0016','S','N','S','N','N','1900-01-01','1900-01-01','1900-01-01'),
('0003','0001','150122','0055','12345678','ADMINISTRADOR','DEMO','','LIMA','0052','0016','S','N','N','S','N','1900-01-01','1900-01-01','1900-01-01');

-- Configuracion of Empresa 0001. IdConfiguracion 0008 is read by id (Funciones: shift-closing mail receivers, ';'-separated).
INSERT INTO Configuracion (IdConfiguracion,IdEmpresa,Codigo,Valor) VALUES
('0001','0001','PERSONA_DEFECTO_VENTA_RAPIDA','0001'),
('0002','0001','PERSONA_DEFECTO_ENTRADA','0002'),
('0003','0001','PERSONA_DEFECTO_SALIDA','0001'),
('0004','0001','PRECIO_NOCTURNO','N'),
('0005','0001','INICIO_PRECIO_NOCTURNO','22:00'),
('0006','0001','FIN_PRECIO_NOCTURNO','06:00'),
('0007','0001','PORCENTAJE_IGV','0.18'),
('0008','0001','CORREO_CIERRE_TURNO','gerencia@demo.pe'),
('0009','0001','VALIDA_STOCK','S'),
('0010','0001','MULTI_LOCAL','N'),
('0011','0001','MULTI_ALMACEN','N'),
('0012','0001','MULTI_PRECIOS','N'),
('0013','0001','COMISION_TARJETA','0.05'),
('0014','0001','CODIGO_PRODUCTO_AUTOGENERADO','S');

-- Login: user ADMIN, password admin (Clave = Criptografia.Encriptar("admin"), as frmLogin compares it).
INSERT INTO Perfil (IdPerfil,IdEmpresa,Nombre,Descripcion) VALUES
('0001','0001','ADMINISTRADOR','Acceso a todo el sistema');

INSERT INTO Usuario (IdUsuario,IdEmpresa,IdPersona,Nombre,Clave,PreguntaSecreta,RespuestaSecreta,Activo,FechaUltimoAcceso) VALUES
('0001','0001','0003','ADMIN','C+ariHCS/C4=','','','S','1900-01-01');

INSERT INTO UsuarioLocal (IdUsuario,IdLocal,IdEmpresa,IdPerfil,Activo,PorDefecto) VALUES
('0001','0001','0001','0001','S','S');

INSERT INTO UsuarioAlmacen (IdUsuario,IdAlmacen,IdEmpresa,Activo,PorDefecto) VALUES
('0001','0001','0001','S','S');

-- frmLogin only lets in a workstation named INVITADO of the chosen company and branch.
INSERT INTO EstacionTrabajo (IdEstacionTrabajo,IdEmpresa,IdLocal,Nombre,DireccionIP,Marca,SistemaOperativo) VALUES
('0001','0001','0001','INVITADO','127.0.0.1','','');

-- Menu: NombreControl1 names mdiPrincipal's menu item. THESE NAMES MUST MATCH mdiPrincipal's items (the lead aligns them).
INSERT INTO Menu (IdMenu,IdMenuPadre,Nombre,Nivel,NombreControl1,NombreControl2,Orden) VALUES
('0001','','MAESTROS',0,'mnuMaestros','',1),
('0002','0001','EMPRESAS',1,'mnuEmpresas','',1),
('0003','0001','LOCALES',1,'mnuLocales','',2),
('0004','0001','ALMACENES',1,'mnuAlmacenes','',3),
('0005','0001','USUARIOS',1,'mnuUsuarios','',4),
('0006','0001','PERFILES',1,'mnuPerfiles','',5),
('0007','0001','VENDEDORES',1,'mnuVendedores','',6),
('0008','0001','PERSONAS',1,'mnuPersonas','',7),
('0009','0001','BANCOS',1,'mnuBancos','',8),
('0010','0001','CLASES',1,'mnuClases','',9),
('0011','0001','FAMILIAS',1,'mnuFamilias','',10),
('0012','0001','CATEGORIAS',1,'mnuCategorias','',11),
('0013','0001','MARCAS',1,'mnuMarcas','',12),
('0014','0001','ARTICULOS',1,'mnuArticulos','',13),
('0015','0001','REGISTRO MASIVO DE ARTICULOS',1,'mnuArticulosMasivo','',14),
('0016','0001','LISTA DE PRECIOS',1,'mnuListaPrecios','',15),
('0017','0001','CONFIGURACION',1,'mnuConfiguracion','',16),
('0018','','ALMACEN',0,'mnuAlmacen','',2),
('0019','0018','ENTRADAS',1,'mnuEntradas','',1),
('0020','0018','SALIDAS',1,'mnuSalidas','',2),
('0021','0018','STOCK DE ARTICULOS',1,'mnuArticulosStock','',3),
('0022','0018','KARDEX',1,'mnuKardex','',4),
('0023','0018','ACTUALIZAR STOCK',1,'mnuActualizarStock','',5),
('0024','0018','CARGA INICIAL',1,'mnuCargaInicial','',6),
('0025','','COMPRAS',0,'mnuCompras','',3),
('0026','0025','LISTA DE COMPRAS',1,'mnuListaCompras','',1),
('0027','0025','COMPRAS POR PAGAR',1,'mnuComprasPorPagar','',2),
('0028','','VENTAS',0,'mnuVentas','',4),
('0029','0028','VENTA RETAIL',1,'mnuVentaRetail','',1),
('0030','0028','LISTA DE VENTAS RETAIL',1,'mnuListaVentasRetail','',2),
('0031','0028','LISTA DE VENTAS',1,'mnuListaVentas','',3),
('0032','0028','VENTAS POR COBRAR',1,'mnuVentasPorCobrar','',4),
('0033','','CAJA',0,'mnuCaja','',5),
('0034','0033','TURNOS DE CAJA',1,'mnuTurnosCaja','',1),
('0035','0033','GASTOS',1,'mnuGastos','',2),
('0036','','FACTURACION ELECTRONICA',0,'mnuFacturacionElectronica','',6),
('0037','0036','ESTADO CPE',1,'mnuEstadoCPE','',1),
('0038','0036','GENERAR RESUMEN DIARIO',1,'mnuGenerarResumenDiario','',2),
('0039','0036','RESUMENES DIARIOS',1,'mnuResumenesDiarios','',3),
('0040','0036','COMUNICADOS DE BAJA',1,'mnuComunicadosBaja','',4),
('0041','0036','VALIDAR CPE',1,'mnuValidarCPE','',5),
('0042','','REPORTES',0,'mnuReportes','',7),
('0043','0042','VENTAS',1,'mnuRptVentas','',1),
('0044','0042','VENTAS POR PRODUCTO',1,'mnuRptVentasProductos','',2),
('0045','0042','COMPRAS',1,'mnuRptCompras','',3),
('0046','0042','PAGOS DE COMPRAS',1,'mnuRptComprasPagos','',4),
('0047','0042','KARDEX MENSUAL',1,'mnuRptKardexMensual','',5),
('0048','0042','INVENTARIO VALORIZADO',1,'mnuRptInventarioValorizado','',6),
('0049','0042','LISTA DE PRECIOS',1,'mnuRptListaPrecio','',7),
('0050','0042','RANKING DE PRODUCTOS',1,'mnuRptRankingProductos','',8),
('0051','0042','CIERRE DE TURNO',1,'mnuRptCierreTurno','',9),
('0052','','UTILES',0,'mnuUtiles','',8),
('0053','0052','HOJA DE CODIGOS DE BARRAS',1,'mnuHojaCodigoBarras','',1),
('0054','0052','COPIA DE SEGURIDAD',1,'mnuBackup','',2);

INSERT INTO PerfilMenu (IdPerfil,IdMenu,IdEmpresa,Nombre,Nivel,Activo) VALUES
('0001','0001','0001','MAESTROS',0,'S'),
('0001','0002','0001','EMPRESAS',1,'S'),
('0001','0003','0001','LOCALES',1,'S'),
('0001','0004','0001','ALMACENES',1,'S'),
('0001','0005','0001','USUARIOS',1,'S'),
('0001','0006','0001','PERFILES',1,'S'),
('0001','0007','0001','VENDEDORES',1,'S'),
('0001','0008','0001','PERSONAS',1,'S'),
('0001','0009','0001','BANCOS',1,'S'),
('0001','0010','0001','CLASES',1,'S'),
('0001','0011','0001','FAMILIAS',1,'S'),
('0001','0012','0001','CATEGORIAS',1,'S'),
('0001','0013','0001','MARCAS',1,'S'),
('0001','0014','0001','ARTICULOS',1,'S'),
('0001','0015','0001','REGISTRO MASIVO DE ARTICULOS',1,'S'),
('0001','0016','0001','LISTA DE PRECIOS',1,'S'),
('0001','0017','0001','CONFIGURACION',1,'S'),
('0001','0018','0001','ALMACEN',0,'S'),
('0001','0019','0001','ENTRADAS',1,'S'),
('0001','0020','0001','SALIDAS',1,'S'),
('0001','0021','0001','STOCK DE ARTICULOS',1,'S'),
('0001','0022','0001','KARDEX',1,'S'),
('0001','0023','0001','ACTUALIZAR STOCK',1,'S'),
('0001','0024','0001','CARGA INICIAL',1,'S'),
('0001','0025','0001','COMPRAS',0,'S'),
('0001','0026','0001','LISTA DE COMPRAS',1,'S'),
('0001','0027','0001','COMPRAS POR PAGAR',1,'S'),
('0001','0028','0001','VENTAS',0,'S'),
('0001','0029','0001','VENTA RETAIL',1,'S'),
('0001','0030','0001','LISTA DE VENTAS RETAIL',1,'S'),
('0001','0031','0001','LISTA DE VENTAS',1,'S'),
('0001','0032','0001','VENTAS POR COBRAR',1,'S'),
('0001','0033','0001','CAJA',0,'S'),
('0001','0034','0001','TURNOS DE CAJA',1,'S'),
('0001','0035','0001','GASTOS',1,'S'),
('0001','0036','0001','FACTURACION ELECTRONICA',0,'S'),
('0001','0037','0001','ESTADO CPE',1,'S'),
('0001','0038','0001','GENERAR RESUMEN DIARIO',1,'S'),
('0001','0039','0001','RESUMENES DIARIOS',1,'S'),
('0001','0040','0001','COMUNICADOS DE BAJA',1,'S'),
('0001','0041','0001','VALIDAR CPE',1,'S'),
('0001','0042','0001','REPORTES',0,'S'),
('0001','0043','0001','VENTAS',1,'S'),
('0001','0044','0001','VENTAS POR PRODUCTO',1,'S'),
('0001','0045','0001','COMPRAS',1,'S'),
('0001','0046','0001','PAGOS DE COMPRAS',1,'S'),
('0001','0047','0001','KARDEX MENSUAL',1,'S'),
('0001','0048','0001','INVENTARIO VALORIZADO',1,'S'),
('0001','0049','0001','LISTA DE PRECIOS',1,'S'),
('0001','0050','0001','RANKING DE PRODUCTOS',1,'S'),
('0001','0051','0001','CIERRE DE TURNO',1,'S'),
('0001','0052','0001','UTILES',0,'S'),
('0001','0053','0001','HOJA DE CODIGOS DE BARRAS',1,'S'),
('0001','0054','0001','COPIA DE SEGURIDAD',1,'S');

-- Correlativo: one counter per string-id table (bravonorID.GetId upper-cases the name); UltimoGenerado = the last id seeded above.
INSERT INTO Correlativo (NombreTabla,UltimoGenerado,Longitud,CodigoTipoDato) VALUES
('TIPO',79,4,'C'),
('CONFIGURACION',14,4,'C'),
('EMPRESA',1,4,'C'),
('LOCAL',1,4,'C'),
('ALMACEN',1,4,'C'),
('IMPRESORA',1,4,'C'),
('PERSONA',3,4,'C'),
('USUARIO',1,4,'C'),
('PERFIL',1,4,'C'),
('MENU',54,4,'C'),
('ESTACIONTRABAJO',1,4,'C'),
('TURNOCAJA',0,4,'C'),
('ARTICULO',0,4,'C'),
('ACTUALIZASTOCK',0,4,'C'),
('COMUNICADOBAJA',0,4,'C');

-- ==================== end of Base ====================

-- == Catalogo y almacen ==
-- Correlativo counters of the catalogue and stock tables (ARTICULO is in Base); Kardex ids are numeric.
INSERT INTO Correlativo (NombreTabla,UltimoGenerado,Longitud,CodigoTipoDato) VALUES
('CLASE',0,4,'C'),
('FAMILIA',0,4,'C'),
('CATEGORIA',0,4,'C'),
('MARCA',0,4,'C'),
('ENTRADA',0,8,'C'),
('SALIDA',0,8,'C'),
('TRASLADO',0,8,'C'),
('KARDEX',0,9,'N');

-- == Ventas, compras, caja, bancos ==
INSERT INTO Correlativo (NombreTabla,UltimoGenerado,Longitud,CodigoTipoDato) VALUES
('VENTA',0,8,'C'),
('NOTACREDITOCLIENTE',0,8,'C'),
('PROFORMA',0,8,'C'),
('COMPRA',0,8,'C'),
('GASTO',0,8,'C'),
('BANCO',0,4,'C'),
('VENDEDOR',0,4,'C');
