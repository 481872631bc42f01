-- Stand-in for the ERP's Oracle database, on PostgreSQL: plain tables and, for each PL/SQL routine that a job of
-- Dalrazo.Api reaches, a function of the same package (schema) and name doing that routine's plain work.
-- The Oracle client stand-in (stubs/Oracle.ManagedDataAccess) calls PKG.RUTINA as pkg.rutina.
-- It holds no account and no licence key: a run or a test creates its own roles and rows.

CREATE TABLE param (param varchar(30) PRIMARY KEY, valor varchar(4000));
CREATE TABLE ggautdoc (
    empgrupo_cod varchar(4), emp_cod varchar(4), modulo varchar(10), doctip varchar(10), opcion varchar(20),
    tip_vc varchar(1), plantilla varchar(200) NOT NULL);
CREATE TABLE idiomas (idiomas_cod varchar(10) PRIMARY KEY, cultura varchar(10));
CREATE TABLE usrnom (usrnom_cod varchar(30) PRIMARY KEY, password varchar(30), idiomas_cod varchar(10) REFERENCES idiomas);
CREATE TABLE usrnomlic (licencia varchar(30), usrnom_cod varchar(30), PRIMARY KEY (licencia, usrnom_cod));
CREATE TABLE b2b_accesos (
    login varchar(50), empresa varchar(100), fecha timestamp, ip varchar(15), acierto varchar(1), tipo_usuario varchar(5));
CREATE TABLE gaalmnom (empgrupo_cod varchar(4), gaalmnom_cod varchar(6), descrip varchar(60), PRIMARY KEY (empgrupo_cod, gaalmnom_cod));
CREATE SEQUENCE lisparam_seq;
CREATE TABLE lisparam (
    id_lisparam numeric, nombre varchar(4000), num numeric, car varchar(4000), fec timestamp, rowid_ varchar(4000), bool boolean,
    PRIMARY KEY (id_lisparam, nombre));

CREATE SCHEMA param_pkg;
CREATE FUNCTION param_pkg.dame_param(p_param varchar) RETURNS varchar
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS
$$ SELECT valor FROM param WHERE param = p_param $$;

CREATE SCHEMA ggautdoc_pkg;
CREATE FUNCTION ggautdoc_pkg.dame_plantilla(p_empgrupo_cod varchar, p_emp_cod varchar, p_modulo varchar, p_doctip varchar,
    p_opcion varchar, p_tip_vc varchar, p_proceso varchar, p_lista numeric) RETURNS varchar
LANGUAGE plpgsql STABLE SECURITY DEFINER SET search_path = public AS $$
DECLARE v_plantilla varchar;
BEGIN
    SELECT plantilla INTO v_plantilla FROM ggautdoc
     WHERE empgrupo_cod = p_empgrupo_cod AND emp_cod = p_emp_cod AND modulo = p_modulo AND doctip = p_doctip
       AND opcion = p_opcion AND (tip_vc IS NULL OR tip_vc = p_tip_vc);
    IF v_plantilla IS NULL THEN
        RAISE EXCEPTION 'No existe plantilla para %/%/%/%/%', p_empgrupo_cod, p_emp_cod, p_modulo, p_doctip, p_opcion;
    END IF;
    RETURN v_plantilla;
END $$;
CREATE FUNCTION ggautdoc_pkg.plantilla(p_empgrupo_cod varchar, p_emp_cod varchar, p_modulo varchar, p_doctip varchar,
    p_opcion varchar, p_opcion_funcion varchar) RETURNS varchar
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS
$$ SELECT ggautdoc_pkg.dame_plantilla(p_empgrupo_cod, p_emp_cod, p_modulo, p_doctip, p_opcion, NULL, NULL, NULL) $$;

CREATE SCHEMA usrnom_pkg;
CREATE FUNCTION usrnom_pkg.usrnom_cod_pass_correcto(p_user varchar, p_password varchar, OUT p_mensaje_error varchar)
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS $$
SELECT CASE WHEN EXISTS (SELECT 1 FROM usrnom WHERE usrnom_cod = upper(p_user) AND password = p_password) THEN NULL
            ELSE 'Usuario o contraseña incorrectos' END $$;
CREATE FUNCTION usrnom_pkg.idiomas_cod(p_usrnom_cod varchar, p_opcion varchar) RETURNS varchar
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS $$
SELECT CASE WHEN p_opcion = 'CUIN' THEN i.cultura ELSE i.idiomas_cod END
  FROM usrnom u JOIN idiomas i ON i.idiomas_cod = u.idiomas_cod WHERE u.usrnom_cod = upper(p_usrnom_cod) $$;

CREATE SCHEMA usrnomlic_pkg;
CREATE FUNCTION usrnomlic_pkg.licencia_valida(p_licencia varchar, p_user varchar) RETURNS varchar
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS $$
SELECT CASE WHEN EXISTS (SELECT 1 FROM usrnomlic WHERE licencia = p_licencia AND usrnom_cod = upper(p_user)) THEN 'OK'
            ELSE 'El usuario ' || p_user || ' no tiene la licencia ' || p_licencia END $$;

CREATE SCHEMA cs_b2b_pkg;
CREATE FUNCTION cs_b2b_pkg.registrar_acceso(p_login varchar, p_empresa varchar, p_fecha timestamp, p_ip varchar,
    p_acierto varchar, p_tipo_usuario varchar) RETURNS void
LANGUAGE sql SECURITY DEFINER SET search_path = public AS
$$ INSERT INTO b2b_accesos VALUES (p_login, p_empresa, p_fecha, p_ip, p_acierto, p_tipo_usuario) $$;

CREATE SCHEMA cs_accspy_pkg;
CREATE FUNCTION cs_accspy_pkg.dame_almacenes(p_empgrupo_cod varchar, OUT p_cursor refcursor)
LANGUAGE plpgsql SECURITY DEFINER SET search_path = public AS $$
BEGIN
    OPEN p_cursor FOR SELECT gaalmnom_cod, descrip FROM gaalmnom WHERE empgrupo_cod = p_empgrupo_cod ORDER BY gaalmnom_cod;
END $$;

CREATE SCHEMA cs_lisparam_pkg;
CREATE FUNCTION cs_lisparam_pkg.crea_lisparam() RETURNS numeric
LANGUAGE sql SECURITY DEFINER SET search_path = public AS $$ SELECT nextval('lisparam_seq')::numeric $$;
CREATE FUNCTION cs_lisparam_pkg.borra_lisparam(p_id_lisparam numeric) RETURNS void
LANGUAGE sql SECURITY DEFINER SET search_path = public AS $$ DELETE FROM lisparam WHERE id_lisparam = p_id_lisparam $$;
CREATE FUNCTION cs_lisparam_pkg.pon_param(p_id_lisparam numeric, p_nombre varchar, p_num numeric, p_car varchar,
    p_fec timestamp, p_rowid varchar, p_bool boolean) RETURNS void
LANGUAGE sql SECURITY DEFINER SET search_path = public AS $$
INSERT INTO lisparam VALUES (p_id_lisparam, p_nombre, p_num, p_car, p_fec, p_rowid, p_bool)
    ON CONFLICT (id_lisparam, nombre) DO UPDATE
   SET num = excluded.num, car = excluded.car, fec = excluded.fec, rowid_ = excluded.rowid_, bool = excluded.bool $$;
CREATE FUNCTION cs_lisparam_pkg.pon_param_num(p_id_lisparam numeric, p_nombre varchar, p_valor numeric) RETURNS void
LANGUAGE sql SECURITY DEFINER AS $$ SELECT cs_lisparam_pkg.pon_param(p_id_lisparam, p_nombre, p_valor, NULL, NULL, NULL, NULL) $$;
CREATE FUNCTION cs_lisparam_pkg.pon_param_car(p_id_lisparam numeric, p_nombre varchar, p_valor varchar) RETURNS void
LANGUAGE sql SECURITY DEFINER AS $$ SELECT cs_lisparam_pkg.pon_param(p_id_lisparam, p_nombre, NULL, p_valor, NULL, NULL, NULL) $$;
CREATE FUNCTION cs_lisparam_pkg.pon_param_fec(p_id_lisparam numeric, p_nombre varchar, p_valor timestamp) RETURNS void
LANGUAGE sql SECURITY DEFINER AS $$ SELECT cs_lisparam_pkg.pon_param(p_id_lisparam, p_nombre, NULL, NULL, p_valor, NULL, NULL) $$;
CREATE FUNCTION cs_lisparam_pkg.pon_param_rowid(p_id_lisparam numeric, p_nombre varchar, p_valor varchar) RETURNS void
LANGUAGE sql SECURITY DEFINER AS $$ SELECT cs_lisparam_pkg.pon_param(p_id_lisparam, p_nombre, NULL, NULL, NULL, p_valor, NULL) $$;
CREATE FUNCTION cs_lisparam_pkg.pon_param_bool(p_id_lisparam numeric, p_nombre varchar, p_valor boolean) RETURNS void
LANGUAGE sql SECURITY DEFINER AS $$ SELECT cs_lisparam_pkg.pon_param(p_id_lisparam, p_nombre, NULL, NULL, NULL, NULL, p_valor) $$;
CREATE FUNCTION cs_lisparam_pkg.dame_param_num(p_id_lisparam numeric, p_nombre varchar) RETURNS numeric
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS $$ SELECT num FROM lisparam WHERE id_lisparam = p_id_lisparam AND nombre = p_nombre $$;
CREATE FUNCTION cs_lisparam_pkg.dame_param_car(p_id_lisparam numeric, p_nombre varchar) RETURNS varchar
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS $$ SELECT car FROM lisparam WHERE id_lisparam = p_id_lisparam AND nombre = p_nombre $$;
CREATE FUNCTION cs_lisparam_pkg.dame_param_fec(p_id_lisparam numeric, p_nombre varchar) RETURNS timestamp
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS $$ SELECT fec FROM lisparam WHERE id_lisparam = p_id_lisparam AND nombre = p_nombre $$;
CREATE FUNCTION cs_lisparam_pkg.dame_param_rowid(p_id_lisparam numeric, p_nombre varchar) RETURNS varchar
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS $$ SELECT rowid_ FROM lisparam WHERE id_lisparam = p_id_lisparam AND nombre = p_nombre $$;
CREATE FUNCTION cs_lisparam_pkg.dame_param_bool(p_id_lisparam numeric, p_nombre varchar) RETURNS boolean
LANGUAGE sql STABLE SECURITY DEFINER SET search_path = public AS $$ SELECT bool FROM lisparam WHERE id_lisparam = p_id_lisparam AND nombre = p_nombre $$;

GRANT USAGE ON SCHEMA param_pkg, ggautdoc_pkg, usrnom_pkg, usrnomlic_pkg, cs_b2b_pkg, cs_accspy_pkg, cs_lisparam_pkg TO PUBLIC;
